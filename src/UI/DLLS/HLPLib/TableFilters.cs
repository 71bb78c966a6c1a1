/*
 * Holds sixty-four filter grids, each a two-dimensional array of List<ComboResult>, and thirty-two
 * boolean flags as plain serializable state that other code reads and writes. Each grid and each
 * flag has its own get and set method pair, and each pair reads or replaces only its backing
 * field, with no validation, copying or cross-checks. The constructor is the only place that
 * assigns values by itself: it runs the setters for grids 33 to 64, so grids 01 to 32 stay null
 * and every flag stays false until a caller sets them. Nothing in the class links a flag to a
 * grid, so any pairing between them is decided by calling code.
 */
using System;
using System.Collections.Generic;

namespace UI.DLLS.HLPLib
{
    /// <summary>
    /// Lista de Filtros em tabelas
    /// </summary>
    [Serializable]
    public sealed class TableFilters
    {
        #region Propriedades

        /// <summary>
        /// Each grid field refers to a rectangular two-dimensional array whose cells are lists, so
        /// one grid can hold a separate list of ComboResult values for each row and column
        /// position. The class never checks the array's dimensions or its cells. Code that indexes
        /// into a grid should read GetLength for each dimension and allow for cells that hold null,
        /// unless whoever built the array filled every cell.
        /// </summary>
        private List<ComboResult>[,] filterGrid01;
        /// <summary>
        /// Grids 01 to 32 get no value from the constructor, so they read as null after
        /// construction. Serialization stores them as null in that state.
        /// </summary>
        private List<ComboResult>[,] filterGrid02;
        private List<ComboResult>[,] filterGrid03;
        private List<ComboResult>[,] filterGrid04;
        private List<ComboResult>[,] filterGrid05;
        private List<ComboResult>[,] filterGrid06;
        private List<ComboResult>[,] filterGrid07;
        private List<ComboResult>[,] filterGrid08;
        private List<ComboResult>[,] filterGrid09;
        private List<ComboResult>[,] filterGrid10;
        private List<ComboResult>[,] filterGrid11;
        private List<ComboResult>[,] filterGrid12;
        private List<ComboResult>[,] filterGrid13;
        private List<ComboResult>[,] filterGrid14;
        private List<ComboResult>[,] filterGrid15;
        private List<ComboResult>[,] filterGrid16;
        private List<ComboResult>[,] filterGrid17;
        private List<ComboResult>[,] filterGrid18;
        private List<ComboResult>[,] filterGrid19;
        private List<ComboResult>[,] filterGrid20;
        private List<ComboResult>[,] filterGrid21;
        private List<ComboResult>[,] filterGrid22;
        private List<ComboResult>[,] filterGrid23;
        private List<ComboResult>[,] filterGrid24;
        private List<ComboResult>[,] filterGrid25;
        private List<ComboResult>[,] filterGrid26;
        private List<ComboResult>[,] filterGrid27;
        private List<ComboResult>[,] filterGrid28;
        private List<ComboResult>[,] filterGrid29;
        private List<ComboResult>[,] filterGrid30;
        private List<ComboResult>[,] filterGrid31;
        private List<ComboResult>[,] filterGrid32;
        /// <summary>
        /// Grids 33 to 64 are the ones the constructor assigns, so they hold whatever
        /// GridHelper.CreateEmptyGrid returned as soon as the object exists. A later setter call
        /// can still replace any of them with null or with a differently shaped array.
        /// </summary>
        private List<ComboResult>[,] filterGrid33;
        private List<ComboResult>[,] filterGrid34;
        private List<ComboResult>[,] filterGrid35;
        private List<ComboResult>[,] filterGrid36;
        private List<ComboResult>[,] filterGrid37;
        private List<ComboResult>[,] filterGrid38;
        private List<ComboResult>[,] filterGrid39;
        private List<ComboResult>[,] filterGrid40;
        private List<ComboResult>[,] filterGrid41;
        private List<ComboResult>[,] filterGrid42;
        private List<ComboResult>[,] filterGrid43;
        private List<ComboResult>[,] filterGrid44;
        private List<ComboResult>[,] filterGrid45;
        private List<ComboResult>[,] filterGrid46;
        private List<ComboResult>[,] filterGrid47;
        private List<ComboResult>[,] filterGrid48;
        private List<ComboResult>[,] filterGrid49;
        private List<ComboResult>[,] filterGrid50;
        private List<ComboResult>[,] filterGrid51;
        private List<ComboResult>[,] filterGrid52;
        private List<ComboResult>[,] filterGrid53;
        private List<ComboResult>[,] filterGrid54;
        private List<ComboResult>[,] filterGrid55;
        private List<ComboResult>[,] filterGrid56;
        private List<ComboResult>[,] filterGrid57;
        private List<ComboResult>[,] filterGrid58;
        private List<ComboResult>[,] filterGrid59;
        private List<ComboResult>[,] filterGrid60;
        private List<ComboResult>[,] filterGrid61;
        private List<ComboResult>[,] filterGrid62;
        private List<ComboResult>[,] filterGrid63;
        /// <summary>
        /// The sixty-four grids are separate fields rather than one array. Adding a grid means
        /// adding a field, a getter and a setter, plus a constructor call if it should start
        /// filled.
        /// </summary>
        private List<ComboResult>[,] filterGrid64;

        /// <summary>
        /// The flags start as false because bool fields default to false and the constructor never
        /// assigns them. Their numbers run only to 32 while the grid numbers run to 64, and no code
        /// here ties flag n to grid n, so a true flag says nothing about whether any grid is set.
        /// </summary>
        private bool filterFlag01;
        private bool filterFlag02;
        private bool filterFlag03;
        private bool filterFlag04;
        private bool filterFlag05;
        private bool filterFlag06;
        private bool filterFlag07;
        private bool filterFlag08;
        private bool filterFlag09;
        private bool filterFlag10;
        private bool filterFlag11;
        private bool filterFlag12;
        private bool filterFlag13;
        private bool filterFlag14;
        private bool filterFlag15;
        private bool filterFlag16;
        private bool filterFlag17;
        private bool filterFlag18;
        private bool filterFlag19;
        private bool filterFlag20;
        private bool filterFlag21;
        private bool filterFlag22;
        private bool filterFlag23;
        private bool filterFlag24;
        private bool filterFlag25;
        private bool filterFlag26;
        private bool filterFlag27;
        private bool filterFlag28;
        private bool filterFlag29;
        private bool filterFlag30;
        private bool filterFlag31;
        /// <summary>
        /// Because the class is marked Serializable, default .NET serialization records each field
        /// by name. Renaming, adding or removing a grid or flag field changes that recorded layout,
        /// so data serialized under the old field set may not read back the same way.
        /// </summary>
        private bool filterFlag32;
        #endregion

        #region Construtor

        /// <summary>
        /// Construtor da Classe
        /// </summary>
        public TableFilters()
        {
            // Only grids 33 to 64 are filled here, each from its own GridHelper.CreateEmptyGrid() call. Grids
            // 01 to 32 are left null until their setter runs, so code that reads one of them must
            // handle null.
            SetFilterGrid33(GridHelper.CreateEmptyGrid());
            // Each setter call writes only its own field, so the order of these calls does not
            // change the result. If CreateEmptyGrid throws, the exception leaves the constructor
            // and no object reaches the caller.
            SetFilterGrid34(GridHelper.CreateEmptyGrid());
            SetFilterGrid35(GridHelper.CreateEmptyGrid());
            SetFilterGrid36(GridHelper.CreateEmptyGrid());
            SetFilterGrid37(GridHelper.CreateEmptyGrid());
            SetFilterGrid38(GridHelper.CreateEmptyGrid());
            SetFilterGrid39(GridHelper.CreateEmptyGrid());
            SetFilterGrid40(GridHelper.CreateEmptyGrid());
            SetFilterGrid41(GridHelper.CreateEmptyGrid());
            SetFilterGrid42(GridHelper.CreateEmptyGrid());
            SetFilterGrid43(GridHelper.CreateEmptyGrid());
            SetFilterGrid44(GridHelper.CreateEmptyGrid());
            SetFilterGrid45(GridHelper.CreateEmptyGrid());
            SetFilterGrid46(GridHelper.CreateEmptyGrid());
            SetFilterGrid47(GridHelper.CreateEmptyGrid());
            SetFilterGrid48(GridHelper.CreateEmptyGrid());
            SetFilterGrid49(GridHelper.CreateEmptyGrid());
            SetFilterGrid50(GridHelper.CreateEmptyGrid());
            SetFilterGrid51(GridHelper.CreateEmptyGrid());
            SetFilterGrid52(GridHelper.CreateEmptyGrid());
            SetFilterGrid53(GridHelper.CreateEmptyGrid());
            SetFilterGrid54(GridHelper.CreateEmptyGrid());
            SetFilterGrid55(GridHelper.CreateEmptyGrid());
            SetFilterGrid56(GridHelper.CreateEmptyGrid());
            SetFilterGrid57(GridHelper.CreateEmptyGrid());
            SetFilterGrid58(GridHelper.CreateEmptyGrid());
            SetFilterGrid59(GridHelper.CreateEmptyGrid());
            SetFilterGrid60(GridHelper.CreateEmptyGrid());
            SetFilterGrid61(GridHelper.CreateEmptyGrid());
            SetFilterGrid62(GridHelper.CreateEmptyGrid());
            SetFilterGrid63(GridHelper.CreateEmptyGrid());
            // Grid 64 is the last one assigned. Whether the thirty-two assigned grids share one
            // array or each get a separate one depends on what CreateEmptyGrid returns on each
            // call. This matters because, if they share one, a write through one grid shows up in
            // all of them.
            SetFilterGrid64(GridHelper.CreateEmptyGrid());
        }
        #endregion

        #region Grades de Filtros

        /// <summary>
        /// The getter returns the stored array reference, not a copy, so writing into its cells or
        /// adding to its lists changes the state held by this object. For grids 01 to 32 it returns
        /// null until the matching setter has run.
        /// </summary>
        public List<ComboResult>[,] GetFilterGrid01() { return filterGrid01; }
        /// <summary>
        /// The setter stores whatever reference it is given, including null or an array of any
        /// shape, and keeps no copy, so the caller and this object share the array afterwards.
        /// Passing null clears the grid, after which GetFilterGrid01 returns null again.
        /// </summary>
        public void SetFilterGrid01(List<ComboResult>[,] value) { filterGrid01 = value; }
        public List<ComboResult>[,] GetFilterGrid02() { return filterGrid02; }
        public void SetFilterGrid02(List<ComboResult>[,] value) { filterGrid02 = value; }
        public List<ComboResult>[,] GetFilterGrid03() { return filterGrid03; }
        public void SetFilterGrid03(List<ComboResult>[,] value) { filterGrid03 = value; }
        public List<ComboResult>[,] GetFilterGrid04() { return filterGrid04; }
        public void SetFilterGrid04(List<ComboResult>[,] value) { filterGrid04 = value; }
        public List<ComboResult>[,] GetFilterGrid05() { return filterGrid05; }
        public void SetFilterGrid05(List<ComboResult>[,] value) { filterGrid05 = value; }
        public List<ComboResult>[,] GetFilterGrid06() { return filterGrid06; }
        public void SetFilterGrid06(List<ComboResult>[,] value) { filterGrid06 = value; }
        public List<ComboResult>[,] GetFilterGrid07() { return filterGrid07; }
        public void SetFilterGrid07(List<ComboResult>[,] value) { filterGrid07 = value; }
        public List<ComboResult>[,] GetFilterGrid08() { return filterGrid08; }
        public void SetFilterGrid08(List<ComboResult>[,] value) { filterGrid08 = value; }
        public List<ComboResult>[,] GetFilterGrid09() { return filterGrid09; }
        public void SetFilterGrid09(List<ComboResult>[,] value) { filterGrid09 = value; }
        public List<ComboResult>[,] GetFilterGrid10() { return filterGrid10; }
        public void SetFilterGrid10(List<ComboResult>[,] value) { filterGrid10 = value; }
        public List<ComboResult>[,] GetFilterGrid11() { return filterGrid11; }
        public void SetFilterGrid11(List<ComboResult>[,] value) { filterGrid11 = value; }
        public List<ComboResult>[,] GetFilterGrid12() { return filterGrid12; }
        public void SetFilterGrid12(List<ComboResult>[,] value) { filterGrid12 = value; }
        public List<ComboResult>[,] GetFilterGrid13() { return filterGrid13; }
        public void SetFilterGrid13(List<ComboResult>[,] value) { filterGrid13 = value; }
        public List<ComboResult>[,] GetFilterGrid14() { return filterGrid14; }
        public void SetFilterGrid14(List<ComboResult>[,] value) { filterGrid14 = value; }
        public List<ComboResult>[,] GetFilterGrid15() { return filterGrid15; }
        public void SetFilterGrid15(List<ComboResult>[,] value) { filterGrid15 = value; }
        public List<ComboResult>[,] GetFilterGrid16() { return filterGrid16; }
        public void SetFilterGrid16(List<ComboResult>[,] value) { filterGrid16 = value; }
        public List<ComboResult>[,] GetFilterGrid17() { return filterGrid17; }
        public void SetFilterGrid17(List<ComboResult>[,] value) { filterGrid17 = value; }
        public List<ComboResult>[,] GetFilterGrid18() { return filterGrid18; }
        public void SetFilterGrid18(List<ComboResult>[,] value) { filterGrid18 = value; }
        public List<ComboResult>[,] GetFilterGrid19() { return filterGrid19; }
        public void SetFilterGrid19(List<ComboResult>[,] value) { filterGrid19 = value; }
        public List<ComboResult>[,] GetFilterGrid20() { return filterGrid20; }
        public void SetFilterGrid20(List<ComboResult>[,] value) { filterGrid20 = value; }
        public List<ComboResult>[,] GetFilterGrid21() { return filterGrid21; }
        public void SetFilterGrid21(List<ComboResult>[,] value) { filterGrid21 = value; }
        public List<ComboResult>[,] GetFilterGrid22() { return filterGrid22; }
        public void SetFilterGrid22(List<ComboResult>[,] value) { filterGrid22 = value; }
        public List<ComboResult>[,] GetFilterGrid23() { return filterGrid23; }
        public void SetFilterGrid23(List<ComboResult>[,] value) { filterGrid23 = value; }
        public List<ComboResult>[,] GetFilterGrid24() { return filterGrid24; }
        public void SetFilterGrid24(List<ComboResult>[,] value) { filterGrid24 = value; }
        public List<ComboResult>[,] GetFilterGrid25() { return filterGrid25; }
        public void SetFilterGrid25(List<ComboResult>[,] value) { filterGrid25 = value; }
        public List<ComboResult>[,] GetFilterGrid26() { return filterGrid26; }
        public void SetFilterGrid26(List<ComboResult>[,] value) { filterGrid26 = value; }
        public List<ComboResult>[,] GetFilterGrid27() { return filterGrid27; }
        public void SetFilterGrid27(List<ComboResult>[,] value) { filterGrid27 = value; }
        public List<ComboResult>[,] GetFilterGrid28() { return filterGrid28; }
        public void SetFilterGrid28(List<ComboResult>[,] value) { filterGrid28 = value; }
        public List<ComboResult>[,] GetFilterGrid29() { return filterGrid29; }
        public void SetFilterGrid29(List<ComboResult>[,] value) { filterGrid29 = value; }
        public List<ComboResult>[,] GetFilterGrid30() { return filterGrid30; }
        public void SetFilterGrid30(List<ComboResult>[,] value) { filterGrid30 = value; }
        public List<ComboResult>[,] GetFilterGrid31() { return filterGrid31; }
        public void SetFilterGrid31(List<ComboResult>[,] value) { filterGrid31 = value; }
        /// <summary>
        /// Grid 32 is the last grid that starts null. From grid 33 on, the getters return the array
        /// the constructor assigned until a setter replaces it.
        /// </summary>
        public List<ComboResult>[,] GetFilterGrid32() { return filterGrid32; }
        public void SetFilterGrid32(List<ComboResult>[,] value) { filterGrid32 = value; }
        public List<ComboResult>[,] GetFilterGrid33() { return filterGrid33; }
        /// <summary>
        /// The constructor calls this setter rather than writing the field directly. A check or
        /// side effect added to the setters from 33 to 64 would therefore also run during
        /// construction, before the rest of the object is set up, while the setters from 01 to 32
        /// are not run then.
        /// </summary>
        public void SetFilterGrid33(List<ComboResult>[,] value) { filterGrid33 = value; }
        public List<ComboResult>[,] GetFilterGrid34() { return filterGrid34; }
        public void SetFilterGrid34(List<ComboResult>[,] value) { filterGrid34 = value; }
        public List<ComboResult>[,] GetFilterGrid35() { return filterGrid35; }
        public void SetFilterGrid35(List<ComboResult>[,] value) { filterGrid35 = value; }
        public List<ComboResult>[,] GetFilterGrid36() { return filterGrid36; }
        public void SetFilterGrid36(List<ComboResult>[,] value) { filterGrid36 = value; }
        public List<ComboResult>[,] GetFilterGrid37() { return filterGrid37; }
        public void SetFilterGrid37(List<ComboResult>[,] value) { filterGrid37 = value; }
        public List<ComboResult>[,] GetFilterGrid38() { return filterGrid38; }
        public void SetFilterGrid38(List<ComboResult>[,] value) { filterGrid38 = value; }
        public List<ComboResult>[,] GetFilterGrid39() { return filterGrid39; }
        public void SetFilterGrid39(List<ComboResult>[,] value) { filterGrid39 = value; }
        public List<ComboResult>[,] GetFilterGrid40() { return filterGrid40; }
        public void SetFilterGrid40(List<ComboResult>[,] value) { filterGrid40 = value; }
        public List<ComboResult>[,] GetFilterGrid41() { return filterGrid41; }
        public void SetFilterGrid41(List<ComboResult>[,] value) { filterGrid41 = value; }
        public List<ComboResult>[,] GetFilterGrid42() { return filterGrid42; }
        public void SetFilterGrid42(List<ComboResult>[,] value) { filterGrid42 = value; }
        public List<ComboResult>[,] GetFilterGrid43() { return filterGrid43; }
        public void SetFilterGrid43(List<ComboResult>[,] value) { filterGrid43 = value; }
        public List<ComboResult>[,] GetFilterGrid44() { return filterGrid44; }
        public void SetFilterGrid44(List<ComboResult>[,] value) { filterGrid44 = value; }
        public List<ComboResult>[,] GetFilterGrid45() { return filterGrid45; }
        public void SetFilterGrid45(List<ComboResult>[,] value) { filterGrid45 = value; }
        public List<ComboResult>[,] GetFilterGrid46() { return filterGrid46; }
        public void SetFilterGrid46(List<ComboResult>[,] value) { filterGrid46 = value; }
        public List<ComboResult>[,] GetFilterGrid47() { return filterGrid47; }
        public void SetFilterGrid47(List<ComboResult>[,] value) { filterGrid47 = value; }
        public List<ComboResult>[,] GetFilterGrid48() { return filterGrid48; }
        public void SetFilterGrid48(List<ComboResult>[,] value) { filterGrid48 = value; }
        public List<ComboResult>[,] GetFilterGrid49() { return filterGrid49; }
        public void SetFilterGrid49(List<ComboResult>[,] value) { filterGrid49 = value; }
        public List<ComboResult>[,] GetFilterGrid50() { return filterGrid50; }
        public void SetFilterGrid50(List<ComboResult>[,] value) { filterGrid50 = value; }
        public List<ComboResult>[,] GetFilterGrid51() { return filterGrid51; }
        public void SetFilterGrid51(List<ComboResult>[,] value) { filterGrid51 = value; }
        public List<ComboResult>[,] GetFilterGrid52() { return filterGrid52; }
        public void SetFilterGrid52(List<ComboResult>[,] value) { filterGrid52 = value; }
        public List<ComboResult>[,] GetFilterGrid53() { return filterGrid53; }
        public void SetFilterGrid53(List<ComboResult>[,] value) { filterGrid53 = value; }
        public List<ComboResult>[,] GetFilterGrid54() { return filterGrid54; }
        public void SetFilterGrid54(List<ComboResult>[,] value) { filterGrid54 = value; }
        public List<ComboResult>[,] GetFilterGrid55() { return filterGrid55; }
        public void SetFilterGrid55(List<ComboResult>[,] value) { filterGrid55 = value; }
        public List<ComboResult>[,] GetFilterGrid56() { return filterGrid56; }
        public void SetFilterGrid56(List<ComboResult>[,] value) { filterGrid56 = value; }
        public List<ComboResult>[,] GetFilterGrid57() { return filterGrid57; }
        public void SetFilterGrid57(List<ComboResult>[,] value) { filterGrid57 = value; }
        public List<ComboResult>[,] GetFilterGrid58() { return filterGrid58; }
        public void SetFilterGrid58(List<ComboResult>[,] value) { filterGrid58 = value; }
        public List<ComboResult>[,] GetFilterGrid59() { return filterGrid59; }
        public void SetFilterGrid59(List<ComboResult>[,] value) { filterGrid59 = value; }
        public List<ComboResult>[,] GetFilterGrid60() { return filterGrid60; }
        public void SetFilterGrid60(List<ComboResult>[,] value) { filterGrid60 = value; }
        public List<ComboResult>[,] GetFilterGrid61() { return filterGrid61; }
        public void SetFilterGrid61(List<ComboResult>[,] value) { filterGrid61 = value; }
        public List<ComboResult>[,] GetFilterGrid62() { return filterGrid62; }
        public void SetFilterGrid62(List<ComboResult>[,] value) { filterGrid62 = value; }
        public List<ComboResult>[,] GetFilterGrid63() { return filterGrid63; }
        public void SetFilterGrid63(List<ComboResult>[,] value) { filterGrid63 = value; }
        public List<ComboResult>[,] GetFilterGrid64() { return filterGrid64; }
        /// <summary>
        /// Example: after new TableFilters(), GetFilterGrid01() yields null, while
        /// GetFilterGrid64() yields what the constructor's last CreateEmptyGrid call returned.
        /// After SetFilterGrid64(null), GetFilterGrid64() also yields null, and GetFilterGrid63()
        /// is unchanged.
        /// </summary>
        public void SetFilterGrid64(List<ComboResult>[,] value) { filterGrid64 = value; }
        #endregion

        #region Uso dos Filtros

        /// <summary>
        /// A bool is returned by value, so changing the result never affects this object, unlike
        /// the grid getters, which hand out the shared array.
        /// </summary>
        public bool GetFilterFlag01() { return filterFlag01; }
        /// <summary>
        /// Any value is accepted and overwrites the previous one with no notification or event.
        /// Setting the same value twice leaves the object as it was, and setting a flag never
        /// changes any grid.
        /// </summary>
        public void SetFilterFlag01(bool value) { filterFlag01 = value; }
        public bool GetFilterFlag02() { return filterFlag02; }
        public void SetFilterFlag02(bool value) { filterFlag02 = value; }
        public bool GetFilterFlag03() { return filterFlag03; }
        public void SetFilterFlag03(bool value) { filterFlag03 = value; }
        public bool GetFilterFlag04() { return filterFlag04; }
        public void SetFilterFlag04(bool value) { filterFlag04 = value; }
        public bool GetFilterFlag05() { return filterFlag05; }
        public void SetFilterFlag05(bool value) { filterFlag05 = value; }
        public bool GetFilterFlag06() { return filterFlag06; }
        public void SetFilterFlag06(bool value) { filterFlag06 = value; }
        public bool GetFilterFlag07() { return filterFlag07; }
        public void SetFilterFlag07(bool value) { filterFlag07 = value; }
        public bool GetFilterFlag08() { return filterFlag08; }
        public void SetFilterFlag08(bool value) { filterFlag08 = value; }
        public bool GetFilterFlag09() { return filterFlag09; }
        public void SetFilterFlag09(bool value) { filterFlag09 = value; }
        public bool GetFilterFlag10() { return filterFlag10; }
        public void SetFilterFlag10(bool value) { filterFlag10 = value; }
        public bool GetFilterFlag11() { return filterFlag11; }
        public void SetFilterFlag11(bool value) { filterFlag11 = value; }
        public bool GetFilterFlag12() { return filterFlag12; }
        public void SetFilterFlag12(bool value) { filterFlag12 = value; }
        public bool GetFilterFlag13() { return filterFlag13; }
        public void SetFilterFlag13(bool value) { filterFlag13 = value; }
        public bool GetFilterFlag14() { return filterFlag14; }
        public void SetFilterFlag14(bool value) { filterFlag14 = value; }
        public bool GetFilterFlag15() { return filterFlag15; }
        public void SetFilterFlag15(bool value) { filterFlag15 = value; }
        public bool GetFilterFlag16() { return filterFlag16; }
        public void SetFilterFlag16(bool value) { filterFlag16 = value; }
        public bool GetFilterFlag17() { return filterFlag17; }
        public void SetFilterFlag17(bool value) { filterFlag17 = value; }
        public bool GetFilterFlag18() { return filterFlag18; }
        public void SetFilterFlag18(bool value) { filterFlag18 = value; }
        public bool GetFilterFlag19() { return filterFlag19; }
        public void SetFilterFlag19(bool value) { filterFlag19 = value; }
        public bool GetFilterFlag20() { return filterFlag20; }
        public void SetFilterFlag20(bool value) { filterFlag20 = value; }
        public bool GetFilterFlag21() { return filterFlag21; }
        public void SetFilterFlag21(bool value) { filterFlag21 = value; }
        public bool GetFilterFlag22() { return filterFlag22; }
        public void SetFilterFlag22(bool value) { filterFlag22 = value; }
        public bool GetFilterFlag23() { return filterFlag23; }
        public void SetFilterFlag23(bool value) { filterFlag23 = value; }
        public bool GetFilterFlag24() { return filterFlag24; }
        public void SetFilterFlag24(bool value) { filterFlag24 = value; }
        public bool GetFilterFlag25() { return filterFlag25; }
        public void SetFilterFlag25(bool value) { filterFlag25 = value; }
        public bool GetFilterFlag26() { return filterFlag26; }
        public void SetFilterFlag26(bool value) { filterFlag26 = value; }
        public bool GetFilterFlag27() { return filterFlag27; }
        public void SetFilterFlag27(bool value) { filterFlag27 = value; }
        public bool GetFilterFlag28() { return filterFlag28; }
        public void SetFilterFlag28(bool value) { filterFlag28 = value; }
        public bool GetFilterFlag29() { return filterFlag29; }
        public void SetFilterFlag29(bool value) { filterFlag29 = value; }
        public bool GetFilterFlag30() { return filterFlag30; }
        public void SetFilterFlag30(bool value) { filterFlag30 = value; }
        public bool GetFilterFlag31() { return filterFlag31; }
        public void SetFilterFlag31(bool value) { filterFlag31 = value; }
        /// <summary>
        /// Flag 32 is the last flag. No getter or setter exists for numbers 33 to 64, even though
        /// the grids go that far, so code that loops over flag numbers up to the grid count must
        /// stop at 32.
        /// </summary>
        public bool GetFilterFlag32() { return filterFlag32; }
        public void SetFilterFlag32(bool value) { filterFlag32 = value; }
        #endregion
    }
}
