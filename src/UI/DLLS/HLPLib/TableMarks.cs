/*
 * Holds sixty-four independent on/off marks for one table, each read and written through its own
 * pair of overloaded methods rather than through properties. Every mark is a plain private bool.
 * There is no shared state, no validation and no link between marks, so setting one never changes
 * another. A new instance starts with every mark false, because the constructor assigns nothing
 * and the runtime zero-initialises fields. A caller reads a mark with the parameterless overload
 * and writes it with the one-argument overload of the same name, in any order and as often as
 * needed.
 */
using System;

namespace UI.DLLS.HLPLib
{
    /// <summary>
    /// The Serializable attribute lets a formatter such as BinaryFormatter persist the private
    /// fields. Those formatters key each stored value by field name, so renaming or removing a flag
    /// field changes which stored values land where. Such formatters also skip the constructor, so
    /// a mark that is absent from the stream comes back false.
    /// </summary>
    [Serializable]
    public sealed class TableMarks
    {
        /// <summary>
        /// The fields run flag01 to flag64 with two-digit suffixes. Each field is read and written
        /// only by the FlagNN pair with the matching number, so adding a mark means adding a field
        /// and both overloads together.
        /// </summary>
        private bool flag01;
        private bool flag02;
        private bool flag03;
        private bool flag04;
        private bool flag05;
        private bool flag06;
        private bool flag07;
        private bool flag08;
        private bool flag09;
        private bool flag10;
        private bool flag11;
        private bool flag12;
        private bool flag13;
        private bool flag14;
        private bool flag15;
        private bool flag16;
        private bool flag17;
        private bool flag18;
        private bool flag19;
        private bool flag20;
        private bool flag21;
        private bool flag22;
        private bool flag23;
        private bool flag24;
        private bool flag25;
        private bool flag26;
        private bool flag27;
        private bool flag28;
        private bool flag29;
        private bool flag30;
        private bool flag31;
        private bool flag32;
        private bool flag33;
        private bool flag34;
        private bool flag35;
        private bool flag36;
        private bool flag37;
        private bool flag38;
        private bool flag39;
        private bool flag40;
        private bool flag41;
        private bool flag42;
        private bool flag43;
        private bool flag44;
        private bool flag45;
        private bool flag46;
        private bool flag47;
        private bool flag48;
        private bool flag49;
        private bool flag50;
        private bool flag51;
        private bool flag52;
        private bool flag53;
        private bool flag54;
        private bool flag55;
        private bool flag56;
        private bool flag57;
        private bool flag58;
        private bool flag59;
        private bool flag60;
        private bool flag61;
        private bool flag62;
        private bool flag63;
        private bool flag64;

        /// <summary>
        /// The constructor sets nothing, so every mark reads false until its setter is called. A
        /// caller that needs a mark on must set it after construction.
        /// </summary>
        public TableMarks()
        {
        }

        /// <summary>
        /// Copies the field into a local and returns it, which behaves exactly like returning the
        /// field directly. The call has no side effect, so it can be made repeatedly or before any
        /// setter; in that case it gives false.
        /// </summary>
        public bool Flag01()
        {
            bool value = this.flag01;
            return value;
        }

        /// <summary>
        /// The overload is chosen by argument count. Flag01(true) stores true, and a later Flag01()
        /// returns true until Flag01(false) is called. Writing the same value twice just overwrites
        /// it, so repeated calls are harmless.
        /// </summary>
        public void Flag01(bool value)
        {
            this.flag01 = value;
        }

        public bool Flag02()
        {
            bool value = this.flag02;
            return value;
        }

        /// <summary>
        /// Flag02 is independent of Flag01. After Flag01(true) and Flag02(false), Flag01() still
        /// returns true and Flag02() returns false.
        /// </summary>
        public void Flag02(bool value)
        {
            this.flag02 = value;
        }

        public bool Flag03()
        {
            bool value = this.flag03;
            return value;
        }

        public void Flag03(bool value)
        {
            this.flag03 = value;
        }

        public bool Flag04()
        {
            bool value = this.flag04;
            return value;
        }

        public void Flag04(bool value)
        {
            this.flag04 = value;
        }

        public bool Flag05()
        {
            bool value = this.flag05;
            return value;
        }

        public void Flag05(bool value)
        {
            this.flag05 = value;
        }

        public bool Flag06()
        {
            bool value = this.flag06;
            return value;
        }

        public void Flag06(bool value)
        {
            this.flag06 = value;
        }

        public bool Flag07()
        {
            bool value = this.flag07;
            return value;
        }

        public void Flag07(bool value)
        {
            this.flag07 = value;
        }

        public bool Flag08()
        {
            bool value = this.flag08;
            return value;
        }

        public void Flag08(bool value)
        {
            this.flag08 = value;
        }

        public bool Flag09()
        {
            bool value = this.flag09;
            return value;
        }

        public void Flag09(bool value)
        {
            this.flag09 = value;
        }

        public bool Flag10()
        {
            bool value = this.flag10;
            return value;
        }

        public void Flag10(bool value)
        {
            this.flag10 = value;
        }

        public bool Flag11()
        {
            bool value = this.flag11;
            return value;
        }

        public void Flag11(bool value)
        {
            this.flag11 = value;
        }

        /// <summary>
        /// The getter never resets the mark. Reading Flag12() ten times after Flag12(true) gives
        /// true every time.
        /// </summary>
        public bool Flag12()
        {
            bool value = this.flag12;
            return value;
        }

        /// <summary>
        /// No value is rejected, since a bool has only the two states and both are stored as given.
        /// </summary>
        public void Flag12(bool value)
        {
            this.flag12 = value;
        }

        public bool Flag13()
        {
            bool value = this.flag13;
            return value;
        }

        public void Flag13(bool value)
        {
            this.flag13 = value;
        }

        public bool Flag14()
        {
            bool value = this.flag14;
            return value;
        }

        public void Flag14(bool value)
        {
            this.flag14 = value;
        }

        public bool Flag15()
        {
            bool value = this.flag15;
            return value;
        }

        public void Flag15(bool value)
        {
            this.flag15 = value;
        }

        public bool Flag16()
        {
            bool value = this.flag16;
            return value;
        }

        public void Flag16(bool value)
        {
            this.flag16 = value;
        }

        public bool Flag17()
        {
            bool value = this.flag17;
            return value;
        }

        public void Flag17(bool value)
        {
            this.flag17 = value;
        }

        public bool Flag18()
        {
            bool value = this.flag18;
            return value;
        }

        public void Flag18(bool value)
        {
            this.flag18 = value;
        }

        public bool Flag19()
        {
            bool value = this.flag19;
            return value;
        }

        public void Flag19(bool value)
        {
            this.flag19 = value;
        }

        public bool Flag20()
        {
            bool value = this.flag20;
            return value;
        }

        public void Flag20(bool value)
        {
            this.flag20 = value;
        }

        public bool Flag21()
        {
            bool value = this.flag21;
            return value;
        }

        public void Flag21(bool value)
        {
            this.flag21 = value;
        }

        public bool Flag22()
        {
            bool value = this.flag22;
            return value;
        }

        public void Flag22(bool value)
        {
            this.flag22 = value;
        }

        public bool Flag23()
        {
            bool value = this.flag23;
            return value;
        }

        public void Flag23(bool value)
        {
            this.flag23 = value;
        }

        public bool Flag24()
        {
            bool value = this.flag24;
            return value;
        }

        public void Flag24(bool value)
        {
            this.flag24 = value;
        }

        public bool Flag25()
        {
            bool value = this.flag25;
            return value;
        }

        public void Flag25(bool value)
        {
            this.flag25 = value;
        }

        public bool Flag26()
        {
            bool value = this.flag26;
            return value;
        }

        public void Flag26(bool value)
        {
            this.flag26 = value;
        }

        public bool Flag27()
        {
            bool value = this.flag27;
            return value;
        }

        public void Flag27(bool value)
        {
            this.flag27 = value;
        }

        public bool Flag28()
        {
            bool value = this.flag28;
            return value;
        }

        public void Flag28(bool value)
        {
            this.flag28 = value;
        }

        public bool Flag29()
        {
            bool value = this.flag29;
            return value;
        }

        public void Flag29(bool value)
        {
            this.flag29 = value;
        }

        public bool Flag30()
        {
            bool value = this.flag30;
            return value;
        }

        public void Flag30(bool value)
        {
            this.flag30 = value;
        }

        public bool Flag31()
        {
            bool value = this.flag31;
            return value;
        }

        public void Flag31(bool value)
        {
            this.flag31 = value;
        }

        /// <summary>
        /// No locking surrounds any read or write. If an instance is shared between threads,
        /// nothing here orders a setter on one thread against a getter on another, so any
        /// coordination has to come from the caller.
        /// </summary>
        public bool Flag32()
        {
            bool value = this.flag32;
            return value;
        }

        /// <summary>
        /// Flag32(true) touches only flag32. Marks 1 to 31 and 33 to 64 keep whatever they held
        /// before.
        /// </summary>
        public void Flag32(bool value)
        {
            this.flag32 = value;
        }

        public bool Flag33()
        {
            bool value = this.flag33;
            return value;
        }

        public void Flag33(bool value)
        {
            this.flag33 = value;
        }

        public bool Flag34()
        {
            bool value = this.flag34;
            return value;
        }

        public void Flag34(bool value)
        {
            this.flag34 = value;
        }

        public bool Flag35()
        {
            bool value = this.flag35;
            return value;
        }

        public void Flag35(bool value)
        {
            this.flag35 = value;
        }

        public bool Flag36()
        {
            bool value = this.flag36;
            return value;
        }

        public void Flag36(bool value)
        {
            this.flag36 = value;
        }

        public bool Flag37()
        {
            bool value = this.flag37;
            return value;
        }

        public void Flag37(bool value)
        {
            this.flag37 = value;
        }

        public bool Flag38()
        {
            bool value = this.flag38;
            return value;
        }

        public void Flag38(bool value)
        {
            this.flag38 = value;
        }

        public bool Flag39()
        {
            bool value = this.flag39;
            return value;
        }

        public void Flag39(bool value)
        {
            this.flag39 = value;
        }

        public bool Flag40()
        {
            bool value = this.flag40;
            return value;
        }

        public void Flag40(bool value)
        {
            this.flag40 = value;
        }

        public bool Flag41()
        {
            bool value = this.flag41;
            return value;
        }

        public void Flag41(bool value)
        {
            this.flag41 = value;
        }

        public bool Flag42()
        {
            bool value = this.flag42;
            return value;
        }

        public void Flag42(bool value)
        {
            this.flag42 = value;
        }

        /// <summary>
        /// The numbering is only a naming scheme. Nothing iterates the marks or maps a number to a
        /// field, so Flag43 is reached only by calling it by name.
        /// </summary>
        public bool Flag43()
        {
            bool value = this.flag43;
            return value;
        }

        /// <summary>
        /// Toggling means reading first: Flag43(!Flag43()) flips the mark. Under concurrent use
        /// that read-then-write is two separate steps with no lock between them.
        /// </summary>
        public void Flag43(bool value)
        {
            this.flag43 = value;
        }

        public bool Flag44()
        {
            bool value = this.flag44;
            return value;
        }

        public void Flag44(bool value)
        {
            this.flag44 = value;
        }

        public bool Flag45()
        {
            bool value = this.flag45;
            return value;
        }

        public void Flag45(bool value)
        {
            this.flag45 = value;
        }

        public bool Flag46()
        {
            bool value = this.flag46;
            return value;
        }

        public void Flag46(bool value)
        {
            this.flag46 = value;
        }

        public bool Flag47()
        {
            bool value = this.flag47;
            return value;
        }

        public void Flag47(bool value)
        {
            this.flag47 = value;
        }

        public bool Flag48()
        {
            bool value = this.flag48;
            return value;
        }

        public void Flag48(bool value)
        {
            this.flag48 = value;
        }

        public bool Flag49()
        {
            bool value = this.flag49;
            return value;
        }

        public void Flag49(bool value)
        {
            this.flag49 = value;
        }

        public bool Flag50()
        {
            bool value = this.flag50;
            return value;
        }

        public void Flag50(bool value)
        {
            this.flag50 = value;
        }

        public bool Flag51()
        {
            bool value = this.flag51;
            return value;
        }

        public void Flag51(bool value)
        {
            this.flag51 = value;
        }

        public bool Flag52()
        {
            bool value = this.flag52;
            return value;
        }

        public void Flag52(bool value)
        {
            this.flag52 = value;
        }

        public bool Flag53()
        {
            bool value = this.flag53;
            return value;
        }

        public void Flag53(bool value)
        {
            this.flag53 = value;
        }

        public bool Flag54()
        {
            bool value = this.flag54;
            return value;
        }

        public void Flag54(bool value)
        {
            this.flag54 = value;
        }

        public bool Flag55()
        {
            bool value = this.flag55;
            return value;
        }

        public void Flag55(bool value)
        {
            this.flag55 = value;
        }

        public bool Flag56()
        {
            bool value = this.flag56;
            return value;
        }

        public void Flag56(bool value)
        {
            this.flag56 = value;
        }

        public bool Flag57()
        {
            bool value = this.flag57;
            return value;
        }

        public void Flag57(bool value)
        {
            this.flag57 = value;
        }

        public bool Flag58()
        {
            bool value = this.flag58;
            return value;
        }

        public void Flag58(bool value)
        {
            this.flag58 = value;
        }

        public bool Flag59()
        {
            bool value = this.flag59;
            return value;
        }

        public void Flag59(bool value)
        {
            this.flag59 = value;
        }

        public bool Flag60()
        {
            bool value = this.flag60;
            return value;
        }

        public void Flag60(bool value)
        {
            this.flag60 = value;
        }

        public bool Flag61()
        {
            bool value = this.flag61;
            return value;
        }

        public void Flag61(bool value)
        {
            this.flag61 = value;
        }

        public bool Flag62()
        {
            bool value = this.flag62;
            return value;
        }

        public void Flag62(bool value)
        {
            this.flag62 = value;
        }

        public bool Flag63()
        {
            bool value = this.flag63;
            return value;
        }

        public void Flag63(bool value)
        {
            this.flag63 = value;
        }

        /// <summary>
        /// This is the last of the sixty-four getters. Like all of them, it returns false on a
        /// fresh instance.
        /// </summary>
        public bool Flag64()
        {
            bool value = this.flag64;
            return value;
        }

        /// <summary>
        /// There is no bulk setter. Clearing every mark means calling each of the sixty-four
        /// setters with false, or creating a new instance, whose marks all start false.
        /// </summary>
        public void Flag64(bool value)
        {
            this.flag64 = value;
        }
    }
}
