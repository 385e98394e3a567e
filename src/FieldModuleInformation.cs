/*
 * Holds 65 boolean upgrade selections, one per numbered slot, plus three hidden configuration
 * values, shaped for display and editing in an Xceed WPF PropertyGrid through component-model
 * attributes. All slot state lives in one bool array. Each numbered slot property reads and writes
 * one fixed index of that array through the UpgradeMarks property, then raises a change
 * notification under its own name so a bound grid refreshes that row. The All property writes
 * every index in one loop and then raises a notification for each slot property name, so a bulk
 * change shows up row by row. Every notification goes through the inherited OnPropertyChanged,
 * which DoPropertyChanged also exposes to outside callers.
 */
using System;
using System.ComponentModel;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
namespace IUpdateLib
{
    /// <summary>
    /// Extends AioModuleInfo, whose OnPropertyChanged is the only notification path used here.
    /// There is no constructor, so a new instance starts with all 65 slot flags false, UpgradeAll
    /// false, both MAC flags false and AddConut zero.
    /// </summary>
    public class FieldModuleInformation : AioModuleInfo
    {
        /// <summary>
        /// Browsable(false) hides this from the grid despite its display name, category and order,
        /// so only code sets it. The other attributes matter to the grid only if Browsable is
        /// changed to true. As an auto-property it raises no change notification, so a grid showing
        /// it would not refresh when code assigns it.
        /// </summary>
        [DisplayName("AioBox_ChangeMAC")]
        [Category("II.Config")]
        [ReadOnly(false)]
        [PropertyOrder(1)]
        [Browsable(false)]
        public bool ChangeMAC { get; set; }
        /// <summary>
        /// Also hidden from the grid and also an auto-property without notification. This class
        /// keeps no rule linking it to ChangeMAC or AddConut; each of the three is stored
        /// independently, exactly as assigned.
        /// </summary>
        [DisplayName("AioBox_MACAutoAdd")]
        [Category("II.Config")]
        [ReadOnly(false)]
        [PropertyOrder(2)]
        [Browsable(false)]
        public bool MACAutoAdd { get; set; }
        /// <summary>
        /// No range check is applied, so zero, negative or very large counts are stored exactly as
        /// given. Any limits must be enforced by the code that reads the value.
        /// </summary>
        [DisplayName("AioBox_AddConut")]
        [Category("II.Config")]
        [ReadOnly(false)]
        [PropertyOrder(3)]
        [Browsable(false)]
        public int AddConut { get; set; }

        /// <summary>
        /// Backing store for every slot flag, indices 0 through 64. A new bool array starts with
        /// every entry false, so no slot is selected until something sets it.
        /// </summary>
        [Browsable(false)]
        private bool[] upgradeMarks = new bool[65];

        /// <summary>
        /// Hands out the live array, not a copy. Element writes made through the returned reference
        /// change what the slot properties report but raise no notification. The setter swaps in
        /// the caller's array, also without notification, and every slot property reads through
        /// this property, so all of them see the new array at once. A replacement must hold at
        /// least 65 entries, because UpgradeAll loops to index 64 and the highest slot property
        /// reads index 64. A shorter array throws IndexOutOfRangeException there, and null throws
        /// NullReferenceException.
        /// </summary>
        [Browsable(false)]
        public bool[] UpgradeMarks { get { return upgradeMarks; } set { upgradeMarks = value; } }
        /// <summary>
        /// Remembers only the last value assigned to UpgradeAll. The per-slot setters never update
        /// it. For example, after All is set to true and slot 5 is then cleared, this still reads
        /// true while index 5 is false.
        /// </summary>
        private bool upgradeAll;
        /// <summary>
        /// PropertyOrder(0) gives All the lowest order in the III.Slot category; every numbered
        /// slot property carries an order of 1 or more.
        /// </summary>
        [DisplayName("All")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(0)]
        public bool UpgradeAll
        {
            get { return upgradeAll; }
            // Overwrites every slot with the same value, then notifies. For example, if only slots
            // 3 and 7 were true, setting true leaves all 65 entries true, and setting false leaves
            // all 65 false. The old value is not compared, so assigning the current value still
            // rewrites the array and re-raises every notification.
            set
            {
                // Stored before the loop, so the getter already reports the new value while the
                // notifications below are being handled.
                upgradeAll = value;
                // The bound is the fixed count 65, not the array's length. It matches the size the
                // field is created with, which is why an array assigned through UpgradeMarks must
                // have at least that many entries.
                for(int i=0;i<65;i++)
                {
                    // Each write goes through the UpgradeMarks getter, so it lands in whichever
                    // array is currently assigned, including one swapped in from outside.
                    UpgradeMarks[i] = value;
                }
                 // Notifications start only after the loop finishes, so any handler that reads
                 // slots sees the final state of every index rather than a half-updated array.
                 // Each string must match a slot property name exactly. A name that matches no
                 // property refreshes nothing, and its row would keep showing the old check state.
                 OnPropertyChanged("UpgradeModule0");
                 OnPropertyChanged("UpgradeModule1");
                 OnPropertyChanged("UpgradeModule2");
                 OnPropertyChanged("UpgradeModule3");
                 OnPropertyChanged("UpgradeModule4");
                 OnPropertyChanged("UpgradeModule5");
                 OnPropertyChanged("UpgradeModule6");
                 OnPropertyChanged("UpgradeModule7");
                 OnPropertyChanged("UpgradeModule8");
                 OnPropertyChanged("UpgradeModule9");
                 OnPropertyChanged("UpgradeModule10");
                 OnPropertyChanged("UpgradeModule11");
                 OnPropertyChanged("UpgradeModule12");
                 OnPropertyChanged("UpgradeModule13");
                 OnPropertyChanged("UpgradeModule14");
                 OnPropertyChanged("UpgradeModule15");
                 OnPropertyChanged("UpgradeModule16");
                 OnPropertyChanged("UpgradeModule17");
                 OnPropertyChanged("UpgradeModule18");
                 OnPropertyChanged("UpgradeModule19");
                 OnPropertyChanged("UpgradeModule20");
                 OnPropertyChanged("UpgradeModule21");
                 OnPropertyChanged("UpgradeModule22");
                 OnPropertyChanged("UpgradeModule23");
                 OnPropertyChanged("UpgradeModule24");
                 OnPropertyChanged("UpgradeModule25");
                 OnPropertyChanged("UpgradeModule26");
                 OnPropertyChanged("UpgradeModule27");
                 OnPropertyChanged("UpgradeModule28");
                 OnPropertyChanged("UpgradeModule29");
                 OnPropertyChanged("UpgradeModule20");
                 OnPropertyChanged("UpgradeModule21");
                 OnPropertyChanged("UpgradeModule22");
                 OnPropertyChanged("UpgradeModule23");
                 OnPropertyChanged("UpgradeModule24");
                 OnPropertyChanged("UpgradeModule25");
                 OnPropertyChanged("UpgradeModule26");
                 OnPropertyChanged("UpgradeModule27");
                 OnPropertyChanged("UpgradeModule28");
                 OnPropertyChanged("UpgradeModule29");
                 OnPropertyChanged("UpgradeModule30");
                 OnPropertyChanged("UpgradeModule31");
                 OnPropertyChanged("UpgradeModule32");
                 OnPropertyChanged("UpgradeModule33");
                 OnPropertyChanged("UpgradeModule34");
                 OnPropertyChanged("UpgradeModule35");
                 OnPropertyChanged("UpgradeModule36");
                 OnPropertyChanged("UpgradeModule37");
                 OnPropertyChanged("UpgradeModule38");
                 OnPropertyChanged("UpgradeModule39");
                 OnPropertyChanged("UpgradeModule40");
                 OnPropertyChanged("UpgradeModule41");
                 OnPropertyChanged("UpgradeModule42");
                 OnPropertyChanged("UpgradeModule43");
                 OnPropertyChanged("UpgradeModule44");
                 OnPropertyChanged("UpgradeModule45");
                 OnPropertyChanged("UpgradeModule46");
                 OnPropertyChanged("UpgradeModule47");
                 OnPropertyChanged("UpgradeModule48");
                 OnPropertyChanged("UpgradeModule49");
                 OnPropertyChanged("UpgradeModule50");
                 OnPropertyChanged("UpgradeModule51");
                 OnPropertyChanged("UpgradeModule52");
                 OnPropertyChanged("UpgradeModule53");
                 OnPropertyChanged("UpgradeModule54");
                 OnPropertyChanged("UpgradeModule55");
                 OnPropertyChanged("UpgradeModule56");
                 OnPropertyChanged("UpgradeModule57");
                 OnPropertyChanged("UpgradeModule58");
                 OnPropertyChanged("UpgradeModule59");
                 OnPropertyChanged("UpgradeModule60");
                 OnPropertyChanged("UpgradeModule61");
                 OnPropertyChanged("UpgradeModule62");
                 OnPropertyChanged("UpgradeModule63");
                 // Index 64 is the last element of the 65-entry array, so this is the highest slot
                 // name raised.
                 OnPropertyChanged("UpgradeModule64");
            }
        }


        /// <summary>
        /// Each numbered slot property maps the label N# to array index N, and its PropertyOrder
        /// equals N (0# and 1# both use order 1). The label counts from zero: 0# is index 0, and
        /// 64# is the last. The getter and setter go through UpgradeMarks, so they always work on
        /// the array currently assigned.
        /// </summary>
        [DisplayName("0#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(1)]
        public bool UpgradeModule0
        {
            get
            {
                // Reads straight from the shared array, so a value written there directly, or by
                // UpgradeAll, shows up here without this setter having run.
                return UpgradeMarks[0];
            }
            set
            {
                // Written before the notification so that a handler reacting to the event reads
                // the new value.
                UpgradeMarks[0] = value;
                // Raised on every assignment, even when the value already matches, since there is
                // no comparison. The stored UpgradeAll flag is left as it was.
                OnPropertyChanged("UpgradeModule0");
            }
        }

        [DisplayName("1#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(1)]
        public bool UpgradeModule1
        {
            get
            {
                return UpgradeMarks[1];
            }
            set
            {
                UpgradeMarks[1] = value;
                OnPropertyChanged("UpgradeModule1");
            }
        }
        [DisplayName("2#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(2)]
        public bool UpgradeModule2
        {
            get
            {
                return UpgradeMarks[2];
            }
            set
            {
                UpgradeMarks[2] = value;
                OnPropertyChanged("UpgradeModule2");
            }
        }
        [DisplayName("3#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(3)]

        public bool UpgradeModule3
        {
            get
            {
                return UpgradeMarks[3];
            }
            set
            {
                UpgradeMarks[3] = value;
                OnPropertyChanged("UpgradeModule3");
            }
        }
        [DisplayName("4#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(4)]
        public bool UpgradeModule4
        {
            get
            {
                return UpgradeMarks[4];
            }
            set
            {
                UpgradeMarks[4] = value;
                OnPropertyChanged("UpgradeModule4");
            }
        }
        [DisplayName("5#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(5)]
        public bool UpgradeModule5
        {
            get
            {
                return UpgradeMarks[5];
            }
            set
            {
                UpgradeMarks[5] = value;
                OnPropertyChanged("UpgradeModule5");
            }
        }
        [DisplayName("6#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(6)]
        public bool UpgradeModule6
        {
            get
            {
                return UpgradeMarks[6];
            }
            set
            {
                UpgradeMarks[6] = value;
                OnPropertyChanged("UpgradeModule6");
            }
        }
        [DisplayName("7#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(7)]
        public bool UpgradeModule7
        {
            get
            {
                return UpgradeMarks[7];
            }
            set
            {
                UpgradeMarks[7] = value;
                OnPropertyChanged("UpgradeModule7");
            }
        }

        [DisplayName("8#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(8)]
        public bool UpgradeModule8
        {
            get
            {
                return UpgradeMarks[8];
            }
            set
            {
                UpgradeMarks[8] = value;
                OnPropertyChanged("UpgradeModule8");
            }
        }

        [DisplayName("9#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(9)]
        public bool UpgradeModule9
        {
            get
            {
                return UpgradeMarks[9];
            }
            set
            {
                UpgradeMarks[9] = value;
                OnPropertyChanged("UpgradeModule9");
            }
        }
        /// <summary>
        /// From slot 10 the label has two digits. PropertyOrder carries the numeric index, so
        /// ordering by it puts 10# after 9#, whereas ordering by label text would put 10# straight
        /// after 1#.
        /// </summary>
        [DisplayName("10#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(10)]
        public bool UpgradeModule10
        {
            get
            {
                return UpgradeMarks[10];
            }
            set
            {
                UpgradeMarks[10] = value;
                OnPropertyChanged("UpgradeModule10");
            }
        }

        [DisplayName("11#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(11)]

        public bool UpgradeModule11
        {
            get
            {
                return UpgradeMarks[11];
            }
            set
            {
                UpgradeMarks[11] = value;
                OnPropertyChanged("UpgradeModule11");
            }
        }
        [DisplayName("12#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(12)]

        public bool UpgradeModule12
        {
            get
            {
                return UpgradeMarks[12];
            }
            set
            {
                UpgradeMarks[12] = value;
                OnPropertyChanged("UpgradeModule12");
            }
        }
        [DisplayName("13#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(13)]
        public bool UpgradeModule13
        {
            get
            {
                return UpgradeMarks[13];
            }
            set
            {
                UpgradeMarks[13] = value;
                OnPropertyChanged("UpgradeModule13");
            }
        }
        [DisplayName("14#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(14)]
        public bool UpgradeModule14
        {
            get
            {
                return UpgradeMarks[14];
            }
            set
            {
                UpgradeMarks[14] = value;
                OnPropertyChanged("UpgradeModule14");
            }
        }
        [DisplayName("15#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(15)]
        public bool UpgradeModule15
        {
            get
            {
                return UpgradeMarks[15];
            }
            set
            {
                UpgradeMarks[15] = value;
                OnPropertyChanged("UpgradeModule15");
            }
        }

        [DisplayName("16#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(16)]
        public bool UpgradeModule16
        {
            get
            {
                return UpgradeMarks[16];
            }
            set
            {
                UpgradeMarks[16] = value;
                OnPropertyChanged("UpgradeModule16");
            }
        }

        [DisplayName("17#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(17)]
        public bool UpgradeModule17
        {
            get
            {
                return UpgradeMarks[17];
            }
            set
            {
                UpgradeMarks[17] = value;
                OnPropertyChanged("UpgradeModule17");
            }
        }
        [DisplayName("18#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(18)]
        public bool UpgradeModule18
        {
            get
            {
                return UpgradeMarks[18];
            }
            set
            {
                UpgradeMarks[18] = value;
                OnPropertyChanged("UpgradeModule18");
            }
        }

        [DisplayName("19#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(19)]

        public bool UpgradeModule19
        {
            get
            {
                return UpgradeMarks[19];
            }
            set
            {
                UpgradeMarks[19] = value;
                OnPropertyChanged("UpgradeModule19");
            }
        }
        /// <summary>
        /// Follows the same pattern as every slot: one fixed index, one notification under this
        /// property's own name, and no effect on any other slot or on the All flag.
        /// </summary>
        [DisplayName("20#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(20)]

        public bool UpgradeModule20
        {
            get
            {
                return UpgradeMarks[20];
            }
            set
            {
                UpgradeMarks[20] = value;
                OnPropertyChanged("UpgradeModule20");
            }
        }
        [DisplayName("21#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(21)]
        public bool UpgradeModule21
        {
            get
            {
                return UpgradeMarks[21];
            }
            set
            {
                UpgradeMarks[21] = value;
                OnPropertyChanged("UpgradeModule21");
            }
        }
        [DisplayName("22#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(22)]
        public bool UpgradeModule22
        {
            get
            {
                return UpgradeMarks[22];
            }
            set
            {
                UpgradeMarks[22] = value;
                OnPropertyChanged("UpgradeModule22");
            }
        }

        [DisplayName("23#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(23)]
        public bool UpgradeModule23
        {
            get
            {
                return UpgradeMarks[23];
            }
            set
            {
                UpgradeMarks[23] = value;
                OnPropertyChanged("UpgradeModule23");
            }
        }

        [DisplayName("24#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(24)]
        public bool UpgradeModule24
        {
            get
            {
                return UpgradeMarks[24];
            }
            set
            {
                UpgradeMarks[24] = value;
                OnPropertyChanged("UpgradeModule24");
            }
        }

        [DisplayName("25#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(25)]

        public bool UpgradeModule25
        {
            get
            {
                return UpgradeMarks[25];
            }
            set
            {
                UpgradeMarks[25] = value;
                OnPropertyChanged("UpgradeModule25");
            }
        }
        [DisplayName("26#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(26)]

        public bool UpgradeModule26
        {
            get
            {
                return UpgradeMarks[26];
            }
            set
            {
                UpgradeMarks[26] = value;
                OnPropertyChanged("UpgradeModule26");
            }
        }
        [DisplayName("27#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(27)]
        public bool UpgradeModule27
        {
            get
            {
                return UpgradeMarks[27];
            }
            set
            {
                UpgradeMarks[27] = value;
                OnPropertyChanged("UpgradeModule27");
            }
        }
        [DisplayName("28#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(28)]
        public bool UpgradeModule28
        {
            get
            {
                return UpgradeMarks[28];
            }
            set
            {
                UpgradeMarks[28] = value;
                OnPropertyChanged("UpgradeModule28");
            }
        }

        [DisplayName("29#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(29)]
        public bool UpgradeModule29
        {
            get
            {
                return UpgradeMarks[29];
            }
            set
            {
                UpgradeMarks[29] = value;
                OnPropertyChanged("UpgradeModule29");
            }
        }

        [DisplayName("30#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(30)]
        public bool UpgradeModule30
        {
            get
            {
                return UpgradeMarks[30];
            }
            set
            {
                UpgradeMarks[30] = value;
                OnPropertyChanged("UpgradeModule30");
            }
        }

        [DisplayName("31#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(31)]

        public bool UpgradeModule31
        {
            get
            {
                return UpgradeMarks[31];
            }
            set
            {
                UpgradeMarks[31] = value;
                OnPropertyChanged("UpgradeModule31");
            }
        }
        [DisplayName("32#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(32)]

        public bool UpgradeModule32
        {
            get
            {
                return UpgradeMarks[32];
            }
            set
            {
                UpgradeMarks[32] = value;
                OnPropertyChanged("UpgradeModule32");
            }
        }
        [DisplayName("33#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(33)]
        public bool UpgradeModule33
        {
            get
            {
                return UpgradeMarks[33];
            }
            set
            {
                UpgradeMarks[33] = value;
                OnPropertyChanged("UpgradeModule33");
            }
        }
        [DisplayName("34#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(34)]
        public bool UpgradeModule34
        {
            get
            {
                return UpgradeMarks[34];
            }
            set
            {
                UpgradeMarks[34] = value;
                OnPropertyChanged("UpgradeModule34");
            }
        }

        [DisplayName("35#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(35)]
        public bool UpgradeModule35
        {
            get
            {
                return UpgradeMarks[35];
            }
            set
            {
                UpgradeMarks[35] = value;
                OnPropertyChanged("UpgradeModule35");
            }
        }

        [DisplayName("36#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(36)]
        public bool UpgradeModule36
        {
            get
            {
                return UpgradeMarks[36];
            }
            set
            {
                UpgradeMarks[36] = value;
                OnPropertyChanged("UpgradeModule36");
            }
        }
        [DisplayName("37#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(37)]

        public bool UpgradeModule37
        {
            get
            {
                return UpgradeMarks[37];
            }
            set
            {
                UpgradeMarks[37] = value;
                OnPropertyChanged("UpgradeModule37");
            }
        }
        [DisplayName("38#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(38)]

        public bool UpgradeModule38
        {
            get
            {
                return UpgradeMarks[38];
            }
            set
            {
                UpgradeMarks[38] = value;
                OnPropertyChanged("UpgradeModule38");
            }
        }
        [DisplayName("39#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(39)]
        public bool UpgradeModule39
        {
            get
            {
                return UpgradeMarks[39];
            }
            set
            {
                UpgradeMarks[39] = value;
                OnPropertyChanged("UpgradeModule39");
            }
        }
        [DisplayName("40#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(40)]
        public bool UpgradeModule40
        {
            get
            {
                return UpgradeMarks[40];
            }
            set
            {
                UpgradeMarks[40] = value;
                OnPropertyChanged("UpgradeModule40");
            }
        }

        /// <summary>
        /// Code that writes UpgradeMarks[41] directly bypasses this setter, so no notification is
        /// raised, and a bound grid keeps the old check state until
        /// DoPropertyChanged("UpgradeModule41") is called. The same applies to every slot index.
        /// </summary>
        [DisplayName("41#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(41)]
        public bool UpgradeModule41
        {
            get
            {
                return UpgradeMarks[41];
            }
            set
            {
                UpgradeMarks[41] = value;
                OnPropertyChanged("UpgradeModule41");
            }
        }
        [DisplayName("42#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(42)]

        public bool UpgradeModule42
        {
            get
            {
                return UpgradeMarks[42];
            }
            set
            {
                UpgradeMarks[42] = value;
                OnPropertyChanged("UpgradeModule42");
            }
        }

        [DisplayName("43#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(43)]
        public bool UpgradeModule43
        {
            get
            {
                return UpgradeMarks[43];
            }
            set
            {
                UpgradeMarks[43] = value;
                OnPropertyChanged("UpgradeModule43");
            }
        }

        [DisplayName("44#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(44)]
        public bool UpgradeModule44
        {
            get
            {
                return UpgradeMarks[44];
            }
            set
            {
                UpgradeMarks[44] = value;
                OnPropertyChanged("UpgradeModule44");
            }
        }
        [DisplayName("45#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(45)]

        public bool UpgradeModule45
        {
            get
            {
                return UpgradeMarks[45];
            }
            set
            {
                UpgradeMarks[45] = value;
                OnPropertyChanged("UpgradeModule45");
            }
        }
        [DisplayName("46#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(46)]

        public bool UpgradeModule46
        {
            get
            {
                return UpgradeMarks[46];
            }
            set
            {
                UpgradeMarks[46] = value;
                OnPropertyChanged("UpgradeModule46");
            }
        }
        [DisplayName("47#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(47)]
        public bool UpgradeModule47
        {
            get
            {
                return UpgradeMarks[47];
            }
            set
            {
                UpgradeMarks[47] = value;
                OnPropertyChanged("UpgradeModule47");
            }
        }
        [DisplayName("48#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(48)]
        public bool UpgradeModule48
        {
            get
            {
                return UpgradeMarks[48];
            }
            set
            {
                UpgradeMarks[48] = value;
                OnPropertyChanged("UpgradeModule48");
            }
        }

        [DisplayName("49#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(49)]
        public bool UpgradeModule49
        {
            get
            {
                return UpgradeMarks[49];
            }
            set
            {
                UpgradeMarks[49] = value;
                OnPropertyChanged("UpgradeModule49");
            }
        }

        [DisplayName("50#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(50)]
        public bool UpgradeModule50
        {
            get
            {
                return UpgradeMarks[50];
            }
            set
            {
                UpgradeMarks[50] = value;
                OnPropertyChanged("UpgradeModule50");
            }
        }

        [DisplayName("51#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(51)]

        public bool UpgradeModule51
        {
            get
            {
                return UpgradeMarks[51];
            }
            set
            {
                UpgradeMarks[51] = value;
                OnPropertyChanged("UpgradeModule51");
            }
        }
        [DisplayName("52#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(52)]

        public bool UpgradeModule52
        {
            get
            {
                return UpgradeMarks[52];
            }
            set
            {
                UpgradeMarks[52] = value;
                OnPropertyChanged("UpgradeModule52");
            }
        }
        [DisplayName("53#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(53)]
        public bool UpgradeModule53
        {
            get
            {
                return UpgradeMarks[53];
            }
            set
            {
                UpgradeMarks[53] = value;
                OnPropertyChanged("UpgradeModule53");
            }
        }
        [DisplayName("54#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(54)]
        public bool UpgradeModule54
        {
            get
            {
                return UpgradeMarks[54];
            }
            set
            {
                UpgradeMarks[54] = value;
                OnPropertyChanged("UpgradeModule54");
            }
        }

        [DisplayName("55#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(55)]
        public bool UpgradeModule55
        {
            get
            {
                return UpgradeMarks[55];
            }
            set
            {
                UpgradeMarks[55] = value;
                OnPropertyChanged("UpgradeModule55");
            }
        }

        /// <summary>
        /// Setting this slot from the grid changes only index 56. For example, clearing it after
        /// All was set to true leaves the other 64 entries true and the All flag still reading
        /// true.
        /// </summary>
        [DisplayName("56#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(56)]
        public bool UpgradeModule56
        {
            get
            {
                return UpgradeMarks[56];
            }
            set
            {
                UpgradeMarks[56] = value;
                OnPropertyChanged("UpgradeModule56");
            }
        }
        [DisplayName("57#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(57)]

        public bool UpgradeModule57
        {
            get
            {
                return UpgradeMarks[57];
            }
            set
            {
                UpgradeMarks[57] = value;
                OnPropertyChanged("UpgradeModule57");
            }
        }

        [DisplayName("58#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(58)]
        public bool UpgradeModule58
        {
            get
            {
                return UpgradeMarks[58];
            }
            set
            {
                UpgradeMarks[58] = value;
                OnPropertyChanged("UpgradeModule58");
            }
        }
        [DisplayName("59#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(59)]
        public bool UpgradeModule59
        {
            get
            {
                return UpgradeMarks[59];
            }
            set
            {
                UpgradeMarks[59] = value;
                OnPropertyChanged("UpgradeModule59");
            }
        }

        [DisplayName("60#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(60)]
        public bool UpgradeModule60
        {
            get
            {
                return UpgradeMarks[60];
            }
            set
            {
                UpgradeMarks[60] = value;
                OnPropertyChanged("UpgradeModule60");
            }
        }
        [DisplayName("61#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(61)]

        public bool UpgradeModule61
        {
            get
            {
                return UpgradeMarks[61];
            }
            set
            {
                UpgradeMarks[61] = value;
                OnPropertyChanged("UpgradeModule61");
            }
        }
        [DisplayName("62#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(62)]

        public bool UpgradeModule62
        {
            get
            {
                return UpgradeMarks[62];
            }
            set
            {
                UpgradeMarks[62] = value;
                OnPropertyChanged("UpgradeModule62");
            }
        }
        [DisplayName("63#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(63)]
        public bool UpgradeModule63
        {
            get
            {
                return UpgradeMarks[63];
            }
            set
            {
                UpgradeMarks[63] = value;
                OnPropertyChanged("UpgradeModule63");
            }
        }
        /// <summary>
        /// Highest slot. Index 64 is the last element of a 65-entry array, so this getter throws if
        /// UpgradeMarks has been replaced with anything shorter.
        /// </summary>
        [DisplayName("64#")]
        [Category("III.Slot")]
        [ReadOnly(false)]
        [PropertyOrder(64)]
        public bool UpgradeModule64
        {
            get
            {
                // The only member that reads the final array entry, apart from the UpgradeAll
                // loop.
                return UpgradeMarks[64];
            }
            set
            {
                // Written through the same shared array as the other 64 slots, so UpgradeAll can
                // overwrite it later without this setter running.
                UpgradeMarks[64] = value;
                OnPropertyChanged("UpgradeModule64");
            }
        }

        /// <summary>
        /// Public wrapper over the inherited OnPropertyChanged. It lets code outside the class
        /// raise a change notification under any property name. Two examples are after writing
        /// UpgradeMarks elements directly, or after assigning ChangeMAC, MACAutoAdd or AddConut,
        /// whose auto-properties raise none themselves.
        /// </summary>
        public void DoPropertyChanged(String PropertyName)
        {
            // The name is passed through unchecked, so an empty or null name, or one that matches
            // no property, behaves however the base method and its listeners treat it.
            this.OnPropertyChanged(PropertyName);

        }
    }
}
