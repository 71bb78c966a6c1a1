/*
 * Holds plain, serializable state for grids of combinations, their weights and colors, saved
 * setups, strategies and two sets of comparison results. Nothing is computed or validated: each
 * class exposes private fields through get/set properties, and its parameterless constructor
 * leaves reference fields null until a caller fills them. Larger objects nest smaller ones: grids
 * of ComboResult lists and ComboWeight cells sit inside CustomRangeAdvanced and EquityDifferEI,
 * CustomSetup and Strategy lists are each paired with a TreeNode, and Strategy cells point at
 * RangeColorType entries. Array and list properties hand out the stored reference, so every holder
 * of a returned grid sees and makes the same changes.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.Drawing;

namespace UI.DLLS.HLPLib
{
    /// <summary>
    /// Formatters that honor this attribute write the private fields, not the properties, so
    /// renaming a field such as isPaired changes the stored form even though IsPaired2 keeps its
    /// name, and data saved before the rename would not line up with it.
    /// </summary>
    [Serializable]
    public sealed class ComboResult
    {
        /// <summary>
        /// Every field here is a value type or a string, so a field-by-field copy, as in the two
        /// clone methods, yields an object that shares nothing mutable with its source.
        /// </summary>
        private ulong id = 0;
        private string name;
        private bool isSelected = false;
        private bool isPaired = false;
        private bool isSuited = false;
        private bool isPremium = false;
        private double equity;
        private double weight;
        private double payoff;
        private double score;
        private string description;
        private string tag;
        private int rank;
        private int position;
        private int level;
        private int priority;

        #region Properties

        public ulong Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }
        public bool IsPaired2
        {
            get { return isPaired; }
            set { isPaired = value; }
        }

        public bool IsSuited2
        {
            get { return isSuited; }
            set { isSuited = value; }
        }

        public bool IsPremium2
        {
            get { return isPremium; }
            set { isPremium = value; }
        }

        public double Equity2
        {
            get { return equity; }
            set { equity = value; }
        }
        public double Weight
        {
            get { return weight; }
            set { weight = value; }
        }
        public double Payoff2
        {
            get { return payoff; }
            set { payoff = value; }
        }
        public double Score
        {
            get { return score; }
            set { score = value; }
        }
        public string Description2
        {
            get { return description; }
            set { description = value; }
        }

        public string Tag2
        {
            get { return tag; }
            set { tag = value; }
        }

        public int Rank2
        {
            get { return rank; }
            set { rank = value; }
        }
        public int Position
        {
            get { return position; }
            set { position = value; }
        }
        public int Level2
        {
            get { return level; }
            set { level = value; }
        }
        public int Priority2
        {
            get { return priority; }
            set { priority = value; }
        }
        #endregion Properties

        #region Constructors

        public ComboResult()
        { }

        #endregion Constructors

        /// <summary>
        /// Copies every property as Clone does, except IsSuited2, which is forced to false whatever
        /// the source holds. For example, a source with IsSuited2 true and Rank2 5 yields a copy
        /// with IsSuited2 false and Rank2 5. A field added to the class must be added here and in
        /// Clone by hand, or copies carry only its default.
        /// </summary>
        public ComboResult CloneUnsuited()
        {
            ComboResult res = new ComboResult();
            res.Id = this.Id;
            res.Name = this.Name;
            res.IsSelected = this.IsSelected;
            res.IsPremium2 = this.IsPremium2;
            res.IsPaired2 = this.IsPaired2;
            res.IsSuited2 = false;
            res.Equity2 = this.Equity2;
            res.Weight = this.Weight;
            res.Payoff2 = this.Payoff2;
            res.Score = this.Score;
            res.Description2 = this.Description2;
            res.Tag2 = this.Tag2;
            res.Rank2 = this.Rank2;
            res.Position = this.Position;
            res.Level2 = this.Level2;
            res.Priority2 = this.Priority2;
            return res;
        }

        /// <summary>
        /// Builds a new instance and assigns each of the sixteen properties from this one; because
        /// strings are immutable and all other fields are value types, later edits to either object
        /// never show up in the other.
        /// </summary>
        public ComboResult Clone()
        {
            ComboResult res = new ComboResult();
            res.Id = this.Id;
            res.Name = this.Name;
            res.IsSelected = this.IsSelected;
            res.IsPremium2 = this.IsPremium2;
            res.IsPaired2 = this.IsPaired2;
            res.IsSuited2 = this.IsSuited2;
            res.Equity2 = this.Equity2;
            res.Weight = this.Weight;
            res.Payoff2 = this.Payoff2;
            res.Score = this.Score;
            res.Description2 = this.Description2;
            res.Tag2 = this.Tag2;
            res.Rank2 = this.Rank2;
            res.Position = this.Position;
            res.Level2 = this.Level2;
            res.Priority2 = this.Priority2;
            return res;
        }
    }

    /// <summary>
    /// Pairs a string key and a double with a color; instances sit in the two-dimensional grids
    /// held by CustomRange, CustomRangeAdvanced, CustomSetup and EquityDifferEI.
    /// </summary>
    [Serializable]
    public sealed class ComboWeight
    {
        private string key;
        private double value;
        /// <summary>
        /// new Color() gives the default struct, equal to Color.Empty, so IsEmpty is true until a
        /// tint is assigned, and it compares unequal to named colors such as Color.Black.
        /// </summary>
        private System.Drawing.Color tint = new System.Drawing.Color();
        #region Properties

        public string Key2
        {
            get { return key; }
            set { key = value; }
        }
        public double Value2
        {
            get { return this.value; }
            // The field shares its name with the setter's implicit parameter, so this. is
            // required; writing value = value would assign the argument to itself and leave the
            // field unchanged.
            set { this.value = value; }
        }
        public System.Drawing.Color Tint2
        {
            get { return tint; }
            set { tint = value; }
        }
        #endregion Properties

        #region Constructors

        public ComboWeight()
        { }

        #endregion Constructors

        /// <summary>
        /// Color is a struct and strings are immutable, so these three assignments produce a fully
        /// independent copy.
        /// </summary>
        public ComboWeight Clone()
        {
            ComboWeight cw = new ComboWeight();
            cw.Key2 = this.Key2;
            cw.Value2 = this.Value2;
            cw.Tint2 = this.Tint2;
            return cw;
        }
    }

    /// <summary>
    /// Holds a titled grid in which Mask2 flags cells and Weights2 gives each cell a ComboWeight.
    /// Size2 is stored separately and nothing here ties it to the arrays' lengths, so callers that
    /// index by Size2 must keep both in step.
    /// </summary>
    [Serializable]
    public sealed class CustomRange
    {
        private int size;
        private string title;
        /// <summary>
        /// Both grids start null, so a freshly constructed range must have them assigned before any
        /// indexing, or a NullReferenceException follows.
        /// </summary>
        private bool[,] mask = null;
        private ComboWeight[,] weights = null;

        #region Properties

        public int Size2
        {
            get { return size; }
            set { size = value; }
        }

        public string Title2
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Returns the array itself, not a copy; writing an element through the result changes this
        /// range, and assigning a new array replaces it outright.
        /// </summary>
        public bool[,] Mask2
        {
            get { return mask; }
            set { mask = value; }
        }

        public ComboWeight[,] Weights2
        {
            get { return weights; }
            set { weights = value; }
        }
        #endregion Properties

        #region Constructors

        public CustomRange()
        { }

        #endregion Constructors
    }

    /// <summary>
    /// Same layout as CustomRange, but each cell holds a list of ComboResult objects instead of a
    /// flag, so one cell can carry several entries or none.
    /// </summary>
    [Serializable]
    public sealed class CustomRangeAdvanced
    {
        private int size;
        private string title;
        /// <summary>
        /// Creating the array alone leaves every element null, so each cell's list must be created
        /// before Add is called on it; readers must allow for both a null and an empty list.
        /// </summary>
        private List<ComboResult>[,] results = null;
        private ComboWeight[,] weights = null;

        #region Properties

        public int Size2
        {
            get { return size; }
            set { size = value; }
        }

        public string Title2
        {
            get { return title; }
            set { title = value; }
        }

        public List<ComboResult>[,] Results2
        {
            get { return results; }
            set { results = value; }
        }

        public ComboWeight[,] Weights2
        {
            get { return weights; }
            set { weights = value; }
        }
        #endregion Properties

        #region Constructors

        public CustomRangeAdvanced()
        { }

        #endregion Constructors
    }

    /// <summary>
    /// Gathers one labeled setup: five doubles, an inclusion mask and an exclusion mask, two weight
    /// grids, a note and ten flags. None of these values are checked against each other here, so
    /// whether a cell may be set in both masks is not decided by this class.
    /// </summary>
    [Serializable]
    public sealed class CustomSetup
    {
        private string label;
        /// <summary>
        /// The explicit zero and false initializers match the defaults the runtime already gives
        /// fields, so a new setup reads as all zero and unset either way.
        /// </summary>
        private double alpha = 0;
        private double beta = 0;
        private double gamma = 0;
        private double delta = 0;
        private double epsilon = 0;
        /// <summary>
        /// The four grid fields start null; IsDirty2, IsSaved and the other flags change only when
        /// a caller sets them, since no setter here updates another field.
        /// </summary>
        private bool[,] mask = null;
        private bool[,] excludeMask = null;
        private ComboWeight[,] weights = null;
        private ComboWeight[,] extraWeights = null;
        private string note;
        private bool isEnabled = false;
        private bool isVisible = false;
        private bool isLocked = false;
        private bool isDefault = false;
        private bool isHidden = false;
        private bool isActive = false;
        private bool isReadOnly = false;
        private bool isCustom = false;
        private bool isSaved = false;
        private bool isDirty = false;

        #region Properties

        public string Label2
        {
            get { return label; }
            set { label = value; }
        }

        public double Alpha
        {
            get { return alpha; }
            set { alpha = value; }
        }
        public double Beta2
        {
            get { return beta; }
            set { beta = value; }
        }
        public double Gamma2
        {
            get { return gamma; }
            set { gamma = value; }
        }
        public double Delta
        {
            get { return delta; }
            set { delta = value; }
        }
        public double Epsilon
        {
            get { return epsilon; }
            set { epsilon = value; }
        }
        public bool[,] Mask2
        {
            get { return mask; }
            set { mask = value; }
        }

        public bool[,] ExcludeMask2
        {
            get { return excludeMask; }
            set { excludeMask = value; }
        }

        public ComboWeight[,] Weights
        {
            get { return weights; }
            set { weights = value; }
        }

        public ComboWeight[,] ExtraWeights
        {
            get { return extraWeights; }
            set { extraWeights = value; }
        }

        public string Note2
        {
            get { return note; }
            set { note = value; }
        }

        public bool IsEnabled2
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        public bool IsVisible2
        {
            get { return isVisible; }
            set { isVisible = value; }
        }

        public bool IsLocked2
        {
            get { return isLocked; }
            set { isLocked = value; }
        }

        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        public bool IsHidden
        {
            get { return isHidden; }
            set { isHidden = value; }
        }

        public bool IsActive2
        {
            get { return isActive; }
            set { isActive = value; }
        }
        public bool IsReadOnly2
        {
            get { return isReadOnly; }
            set { isReadOnly = value; }
        }
        public bool IsCustom
        {
            get { return isCustom; }
            set { isCustom = value; }
        }
        public bool IsSaved
        {
            get { return isSaved; }
            set { isSaved = value; }
        }
        public bool IsDirty2
        {
            get { return isDirty; }
            set { isDirty = value; }
        }
        #endregion Properties

        #region Constructors

        public CustomSetup()
        { }

        #endregion Constructors
    }

    /// <summary>
    /// Bundles a list of setups with a tree node, so both can be saved and restored together as one
    /// object.
    /// </summary>
    [Serializable]
    public sealed class CustomSetupEI
    {
        private List<CustomSetup> setups;
        /// <summary>
        /// A TreeNode can belong to only one TreeView at a time; adding this node to another tree
        /// while it is still attached throws ArgumentException, so remove or clone it first.
        /// </summary>
        private TreeNode rootNode;

        #region Properties

        public List<CustomSetup> Setups
        {
            get { return setups; }
            set { setups = value; }
        }

        /// <summary>
        /// Returns the stored node itself, so changes made to it through a tree view are seen here
        /// too.
        /// </summary>
        public TreeNode RootNode2
        {
            get { return rootNode; }
            set { rootNode = value; }
        }

        #endregion Properties

        #region Constructors

        public CustomSetupEI()
        { }

        #endregion Constructors
    }

    /// <summary>
    /// Holds two parallel sets of comparison data: two grids of ComboResult lists with matching
    /// ComboWeight grids, a label list, three status flags, and six slots each of marks, filters
    /// and weight tables. The constructor sets none of them, so every reference starts null and
    /// every flag false.
    /// </summary>
    [Serializable]
    public sealed class EquityDifferEI
    {
        /// <summary>
        /// Nothing here requires the first and second grids to share dimensions; code that walks
        /// both together must check each one's GetLength.
        /// </summary>
        private List<ComboResult>[,] firstResults;
        private List<ComboResult>[,] secondResults;
        private ComboWeight[,] firstWeights;
        private ComboWeight[,] secondWeights;
        private List<string> labels;
        /// <summary>
        /// These are independent booleans, and no setter here changes another, so IsRunning2 and
        /// IsComplete2 can both be true at once; readers should not treat the three flags as one
        /// state value.
        /// </summary>
        private bool isRunning;
        private bool isComplete;
        private bool isValid;
        /// <summary>
        /// The six marks, six filters and six weight tables are separate numbered fields with no
        /// shared array, so code that handles all six must name each property in turn.
        /// </summary>
        private TableMarks firstMarks;
        private TableMarks secondMarks;
        private TableMarks thirdMarks;
        private TableMarks fourthMarks;
        private TableMarks fifthMarks;
        private TableMarks sixthMarks;
        private TableFilters firstFilters;
        private TableFilters secondFilters;
        private TableFilters thirdFilters;
        private TableFilters fourthFilters;
        private TableFilters fifthFilters;
        private TableFilters sixthFilters;
        private TableWeights firstWeightTable;
        private TableWeights secondWeightTable;
        private TableWeights thirdWeightTable;
        private TableWeights fourthWeightTable;
        private TableWeights fifthWeightTable;
        private TableWeights sixthWeightTable;

        #region Properties

        public List<ComboResult>[,] FirstResults2
        {
            get { return firstResults; }
            set { firstResults = value; }
        }

        public List<ComboResult>[,] SecondResults2
        {
            get { return secondResults; }
            set { secondResults = value; }
        }

        public ComboWeight[,] FirstWeights2
        {
            get { return firstWeights; }
            set { firstWeights = value; }
        }

        public ComboWeight[,] SecondWeights2
        {
            get { return secondWeights; }
            set { secondWeights = value; }
        }

        public List<string> Labels2
        {
            get { return labels; }
            set { labels = value; }
        }

        public bool IsRunning2
        {
            get { return isRunning; }
            set { isRunning = value; }
        }

        public bool IsComplete2
        {
            get { return isComplete; }
            set { isComplete = value; }
        }

        public bool IsValid2
        {
            get { return isValid; }
            set { isValid = value; }
        }

        public TableMarks FirstMarks
        {
            get { return firstMarks; }
            set { firstMarks = value; }
        }

        public TableMarks SecondMarks2
        {
            get { return secondMarks; }
            set { secondMarks = value; }
        }

        public TableMarks ThirdMarks2
        {
            get { return thirdMarks; }
            set { thirdMarks = value; }
        }

        public TableMarks FourthMarks
        {
            get { return fourthMarks; }
            set { fourthMarks = value; }
        }

        public TableMarks FifthMarks
        {
            get { return fifthMarks; }
            set { fifthMarks = value; }
        }

        public TableMarks SixthMarks2
        {
            get { return sixthMarks; }
            set { sixthMarks = value; }
        }

        public TableFilters FirstFilters2
        {
            get { return firstFilters; }
            set { firstFilters = value; }
        }

        public TableFilters SecondFilters2
        {
            get { return secondFilters; }
            set { secondFilters = value; }
        }

        public TableFilters ThirdFilters2
        {
            get { return thirdFilters; }
            set { thirdFilters = value; }
        }

        public TableFilters FourthFilters2
        {
            get { return fourthFilters; }
            set { fourthFilters = value; }
        }

        public TableFilters FifthFilters2
        {
            get { return fifthFilters; }
            set { fifthFilters = value; }
        }

        public TableFilters SixthFilters2
        {
            get { return sixthFilters; }
            set { sixthFilters = value; }
        }

        public TableWeights FirstWeightTable2
        {
            get { return firstWeightTable; }
            set { firstWeightTable = value; }
        }

        public TableWeights SecondWeightTable2
        {
            get { return secondWeightTable; }
            set { secondWeightTable = value; }
        }

        public TableWeights ThirdWeightTable2
        {
            get { return thirdWeightTable; }
            set { thirdWeightTable = value; }
        }

        public TableWeights FourthWeightTable
        {
            get { return fourthWeightTable; }
            set { fourthWeightTable = value; }
        }

        public TableWeights FifthWeightTable2
        {
            get { return fifthWeightTable; }
            set { fifthWeightTable = value; }
        }

        public TableWeights SixthWeightTable2
        {
            get { return sixthWeightTable; }
            set { sixthWeightTable = value; }
        }

        #endregion Properties

        #region Constructors

        public EquityDifferEI()
        { }

        #endregion Constructors
    }

    /// <summary>
    /// Describes one color category by code, title, tint and description; Strategy grids and
    /// StrategyMatrixCell entries refer to instances of it.
    /// </summary>
    [Serializable]
    public sealed class RangeColorType
    {
        private string code;
        private string title;
        /// <summary>
        /// Starts as Color.Empty, the same default as ComboWeight's tint.
        /// </summary>
        private System.Drawing.Color tint = new System.Drawing.Color();
        private string description;

        #region Properties

        public string Code2
        {
            get { return code; }
            set { code = value; }
        }

        public string Title2
        {
            get { return title; }
            set { title = value; }
        }

        public System.Drawing.Color Tint2
        {
            get { return tint; }
            set { tint = value; }
        }

        public string Description2
        {
            get { return description; }
            set { description = value; }
        }

        #endregion Properties

        #region Constructors

        public RangeColorType()
        { }

        #endregion Constructors
    }

    /// <summary>
    /// Describes one named strategy through five flags and two grids: ColorGrid holds one
    /// RangeColorType per cell and MatrixCells2 holds a list of StrategyMatrixCell per cell.
    /// </summary>
    [Serializable]
    public sealed class Strategy
    {
        private bool isPreflop = false;
        private bool isFinal = false;
        private bool isShared = false;
        private bool isBalanced = false;
        private bool isOptimal = false;
        private string name;
        /// <summary>
        /// Both grids start null and their sizes are not tied together here; code that reads a cell
        /// from both must check that each array is set and large enough.
        /// </summary>
        private RangeColorType[,] colorGrid = null;
        /// <summary>
        /// Each list element is null until created; a cell can hold several StrategyMatrixCell
        /// entries, each with its own frequency and shade, and nothing here checks their
        /// frequencies against any total.
        /// </summary>
        private List<StrategyMatrixCell>[,] matrixCells = null;

        #region Properties

        public bool IsPreflop2
        {
            get { return isPreflop; }
            set { isPreflop = value; }
        }

        public bool IsFinal2
        {
            get { return isFinal; }
            set { isFinal = value; }
        }

        public bool IsShared2
        {
            get { return isShared; }
            set { isShared = value; }
        }

        public bool IsBalanced2
        {
            get { return isBalanced; }
            set { isBalanced = value; }
        }

        public bool IsOptimal2
        {
            get { return isOptimal; }
            set { isOptimal = value; }
        }

        public string Name2
        {
            get { return name; }
            set { name = value; }
        }

        public RangeColorType[,] ColorGrid
        {
            get { return colorGrid; }
            set { colorGrid = value; }
        }

        public List<StrategyMatrixCell>[,] MatrixCells2
        {
            get { return matrixCells; }
            set { matrixCells = value; }
        }
        #endregion Properties

        #region Constructors

        public Strategy()
        { }

        #endregion Constructors
    }

    /// <summary>
    /// Bundles a strategy list with a tree node so both travel through serialization as one object;
    /// as with CustomSetupEI, the node can be attached to only one TreeView at a time.
    /// </summary>
    [Serializable]
    public sealed class StrategyEI
    {
        private List<Strategy> strategies = null;
        /// <summary>
        /// Both fields start null; the explicit initializers repeat the runtime default.
        /// </summary>
        private TreeNode rootNode = null;

        #region Properties

        public List<Strategy> Strategies2
        {
            get { return strategies; }
            set { strategies = value; }
        }

        public TreeNode RootNode2
        {
            get { return rootNode; }
            set { rootNode = value; }
        }

        #endregion Properties

        #region Constructors

        public StrategyEI()
        { }

        #endregion Constructors
    }

    /// <summary>
    /// Pairs a frequency with a shade and serves as one entry in a cell's list within a Strategy's
    /// MatrixCells2 grid.
    /// </summary>
    [Serializable]
    public sealed class StrategyMatrixCell
    {
        /// <summary>
        /// Stored as decimal, not double, so base-ten fractions stay exact: 0.1m + 0.2m equals
        /// 0.3m, while the same sum in double does not equal 0.3.
        /// </summary>
        private decimal frequency;
        /// <summary>
        /// Holds a reference, not a copy; if several cells point at the same RangeColorType,
        /// changing its tint through one changes it for all, and binary serialization keeps that
        /// sharing.
        /// </summary>
        private RangeColorType shade = null;

        #region Properties

        public decimal Frequency2
        {
            get { return frequency; }
            set { frequency = value; }
        }

        public RangeColorType Shade2
        {
            get { return shade; }
            set { shade = value; }
        }
        #endregion Properties

        #region Constructors

        public StrategyMatrixCell()
        { }

        #endregion Constructors
    }
}
