/*
 * Defines plain data carriers: a cloneable base, a progress pair, log entries with a severity, and
 * AioModuleInfo, which holds a host module's and a submodule's IDs, slots, version strings and MAC
 * for a WPF property grid. The attributes decide which properties the grid lists, with what
 * caption, in which category and whether it can be edited, and many are hidden with
 * Browsable(false). Derived string properties format the raw numeric fields for display. Only
 * WhileDown and ModuleMAC raise PropertyChanged; setting any other property sends no change
 * notice.
 */
using System;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IUpdateLib.Annotations;

namespace IUpdateLib
{
    public class ParamObject : ICloneable
    {
        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone, so reference-typed fields of derived
        /// classes point to the same objects, and an AioModuleInfo copy keeps the same
        /// PropertyChanged subscribers.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// No range is enforced between the two values, so code that turns them into a ratio must
    /// handle a Total of zero.
    /// </summary>
    public class ProgressState
    {
        /// <summary>
        ///  获取或设置进度值
        /// </summary>
        public int Current { get; set; }

        /// <summary>
        ///  获取或设置总数
        /// </summary>
        public int Total { get; set; }
    }

    public class LogDataItem
    {
        /// <summary>
        /// 日志包含的信息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// A new item has Info here, because Info is the first LogType member and so has the value
        /// 0.
        /// </summary>
        public LogType Logtype { get; set; }
    }

    /// <summary>
    /// The kind of a log line.
    /// </summary>
    public enum LogType
    {
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// AIO模块的信息、包括主机信息和子模块信息
    /// </summary>
    public class AioModuleInfo : ParamObject, INotifyPropertyChanged
    {
        [Browsable(false)]
        [DisplayName("SerialNumber")]
        [ReadOnly(true)]
        public int SerialNumber { get; set; }

        /// <summary>
        /// 是否支持物理子模块
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public Boolean DoesItSupportPhysicalSubmodules { get; set; }
        /// <summary>
        /// 子模块的Slot
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public uint SonSlotNumber { get; set; }

        /// <summary>
        /// Pads single-digit slots to two characters: 7 gives "07", while 12 is returned as "12".
        /// </summary>
        [Browsable(false)]
        public string SonSlotNumberString
        {
            get
            {
                if (this.SonSlotNumber > 9)
                    return this.SonSlotNumber.ToString();
                else
                    return "0" + this.SonSlotNumber.ToString();
            }
        }

        /// <summary>
        /// 子模块的设备ID
        /// </summary>
        [Browsable(false)]
        public uint SonModuleID { get; set; }
       

        [Browsable(false)]
        [DisplayName("AIOBoxBase_SonID")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string SonModuleIDString
        {
            get
            {
                // Zero means no submodule ID and yields null; any other value becomes "0x" plus
                // eight upper-case hex digits, so 255 gives "0x000000FF".
                if (this.SonModuleID != 0)
                    return "0x" + this.SonModuleID.ToString("X8");
                return null;
            }
            // The empty setter discards any assigned value, so the text can only change through
            // SonModuleID.
            set
            {

            }
        }

        [Browsable(false)]
        public Boolean WhileDown
        {
            get
            {
                return whileDown;
            }
            set
            {
                // The notice is raised on every set, even when the new value equals the old one.
                whileDown = value;
                OnPropertyChanged("WhileDown");
            }
        }
        /// <summary>
        /// 主机的设备ID
        /// </summary>
        [Browsable(false)]
        public uint ModuleID { get; set; }

        [DisplayName("AIOBoxBase_ID")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string ModuleIDString
        {
            get
            {
                // Formats the host ID the same way as SonModuleIDString: 0 yields null, 4096 gives
                // "0x00001000". Unlike that property, this one is shown in the grid.
                if (this.ModuleID != 0)
                    return "0x" + this.ModuleID.ToString("X8");
                return null;
            }
            // Writes are ignored, so the displayed ID always follows ModuleID.
            set
            {

            }
        }

        /// <summary>
        /// Backing field for WhileDown. It starts false.
        /// </summary>
        [Browsable(false)]
        private Boolean whileDown = false;

        [DisplayName("AIOBoxBase_Name")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string ModuleName { get; set; }

        /// <summary>
        /// 硬件SLOT号
        /// </summary>
        [Browsable(false)]
        [DisplayName("AioBox_SlotNum")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public uint SlotNumber { get; set; }

        [Browsable(false)]
        public string SlotNumberString
        {
            get
            {
                // Same two-digit padding as SonSlotNumberString, applied to the host slot: 3 gives
                // "03".
                if (this.SlotNumber > 9)
                    return this.SlotNumber.ToString();
                else
                    return "0" + this.SlotNumber.ToString();
            }
        }
        /// <summary>
        /// 硬件号
        ///  </summary>
        [DisplayName("AioBox_HardwareNum")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string ModuleHardwareNumber { get; set; }
        /// <summary>
        /// 固件版本
        /// </summary>
        [DisplayName("AioBox_HardwareVersion")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string ModuleHardwareVersion { get; set; }
        /// <summary>
        /// 软件版本
        /// </summary>
        [DisplayName("AioBox_SoftwareVersion")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string ModuleSoftwareVersion { get; set; }

        /// <summary>
        /// 软件日期
        /// </summary>
        [DisplayName("AioBox_SoftwareDate")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string ModuleSoftwareDate { get; set; }

        /// <summary>
        /// IAP软件版本
        /// </summary>
        [Browsable(false)]
        [DisplayName("AioBox_IAP_SoftwareVersion")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string ModuleIAPVersion { get; set; }

        /// <summary>
        /// IAP软件日期
        /// </summary>
        [Browsable(false)]
        [DisplayName("AioBox_IAP_SoftwareDate")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string ModuleIAPDate { get; set; }
        /// <summary>
        /// MAC地址
        /// </summary>
        [DisplayName("MACAddress")]
        [Category("II.Config")]
        [ReadOnly(false)]
        [PropertyOrder(0)]
        [Browsable(false)]
        public string ModuleMAC
        {
            get
            {
                return this.moduleMAC;
            }
            set
            {
                // Stores the value as given, with no format check, and then raises the change
                // notice for ModuleMAC.
                this.moduleMAC = value;
                OnPropertyChanged("ModuleMAC");
            }
        }


        [Browsable(false)]
        public string ModuleMACString
        {
            get
            {
                // Null, all-zero and all-FF addresses are all shown as the text "Null". The
                // comparison is exact and case-sensitive, so "ff:ff:ff:ff:ff:ff" is returned as it
                // is.
                if (this.moduleMAC != null)
                {
                    if (this.moduleMAC != "00:00:00:00:00:00" && this.moduleMAC != "FF:FF:FF:FF:FF:FF")
                        return this.moduleMAC;
                    else
                        return "Null";
                }
                else
                    return "Null";
            }
        }
        /// <summary>
        /// A new object starts with this address rather than null, so ModuleMACString returns it
        /// until ModuleMAC is set.
        /// </summary>
        private string moduleMAC = "66:66:66:66:66:66";

        /// <summary>
        /// 属性变化通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>  
        /// 通用属性变化通知  
        /// </summary>  
        /// <param name="propertyName">属性名</param>  
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call makes a raise with no subscribers do nothing.
            // CallerMemberName would fill in the caller's name, but both setters pass the name
            // explicitly.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// 模块内部编号
        /// </summary>
        [Browsable(false)]
        [DisplayName("AioBox_Devno")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string Devno { get; set; }

        /// <summary>
        /// 产品编号
        /// </summary>
        [Browsable(false)]
        [DisplayName("AioBox_ProductCode")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string ProductCode { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        [Browsable(false)]
        [DisplayName("AioBox_RevisionNo")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string RevisionNo { get; set; }

        ///<summary>
        /// 厂商
        ///</summary>
        [Browsable(false)]
        [DisplayName("AioBox_VendorId")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string VendorId { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        [Browsable(false)]
        [DisplayName("AioBox_Name")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string Name { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        [Browsable(false)]
        [DisplayName("AioBox_SerialNo")]
        [Category("I.Propreties")]
        [ReadOnly(true)]
        public string SerialNo { get; set; }
    }
}
