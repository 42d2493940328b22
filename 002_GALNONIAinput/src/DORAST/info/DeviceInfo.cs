/*
 * Holds the input parameters of the DORAST activity-accumulation device models and a container
 * that groups them. DeviceInfo.Name maps a DeviceType to fixed Chinese description text.
 * Device_DORAST holds the model type, a configured flag and the two counts GMN and EGN, and every
 * device subclass inherits these. Each subclass adds plain double parameters, and several also add
 * per-EGN lists that fill themselves with EGN zeros when read while empty, so EGN has to be set
 * before those lists are first read. DorastInfo collects such devices with table sizes, metadata,
 * option objects and nuclide info.
 */
using System;
using System.Collections.Generic;
using GALNONIA.common;

namespace GALNONIA.input.DORAST.info
{
    /// <summary>
    /// Static lookup from a device model type to its description text; it keeps no state and has no
    /// members beyond Name.
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// Returns the description text for deviceType through a switch with seventeen cases. Any
        /// other value, including an integer cast to DeviceType that matches no case, throws
        /// ArgumentOutOfRangeException naming the deviceType parameter. TK2A and TK2C return
        /// identical text, so the text cannot be mapped back to a single type.
        /// </summary>
        public static String Name(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.FPA:
                    return "主回路冷却剂中裂变产物的活度累积";
                case DeviceType.APA:
                    return "主回路冷却剂中活化产物的活度累积";
                case DeviceType.TK2A:
                    return "常量输入工况下中转容器中的活度累积";
                case DeviceType.BX2A:
                    return "偏离正常工况下隔室的活度累积";
                case DeviceType.BX1A:
                    return "正常运行工况下隔室的活度累积";
                case DeviceType.TK1A:
                    return "常量输入工况下容器的活度累积";
                case DeviceType.SCS1A:
                    return "二回路锅炉水中裂变产物的活度累积";
                case DeviceType.SCS2A:
                    return "二回路主蒸汽中裂变产物的活度累积";
                case DeviceType.TK1C:
                    return "常量输入工况下容器中的活度累积";
                case DeviceType.TK2C:
                    return "常量输入工况下中转容器中的活度累积";
                case DeviceType.TK3C:
                    return "常量周期性输入工况下的容器中的活度累积";
                case DeviceType.VTCB:
                    return "稳态工况下通风冷凝过滤器中的活度累积";
                case DeviceType.GPFB:
                    return "稳态工况下气体净化过滤器中的活度累积";
                case DeviceType.WPF2B:
                    return "瞬态工况下水质净化过滤器中的活度累积";
                case DeviceType.WPF1B:
                    return "稳态工况下水质净化过滤器中的活度累积";
                case DeviceType.TK4B:
                    return "瞬态工况下容器中的活度累积";
                case DeviceType.RS2D:
                    return "工艺房间大气中不同形式碘的含量及输出量";
                default:
                    // Reached for every value without a case above, so DevName throws rather than
                    // returning null or an empty label.
                    throw new System.ArgumentOutOfRangeException("deviceType");
            }
        }

        
    }

    /// <summary>
    /// Base record for one device. Subclasses read EGN to size their per-group lists. Clone copies
    /// through MemberwiseClone, so a clone keeps the runtime subclass type and all its parameters.
    /// </summary>
    public class Device_DORAST : ICloneable
    {
        private DeviceType _devType;
        private Boolean _isConfed;
        private int _gmn;
        /// <summary>
        /// _egn sets the length of every list marked (egn) in the subclasses; while it is 0 or
        /// negative those lists are returned empty.
        /// </summary>
        private int _egn;

        /// <summary>
        /// Leaves _devType at the enum's default value. Every subclass constructor chains here, so
        /// DeviceType must be assigned afterwards for DevName to return the text for the intended
        /// type.
        /// </summary>
        public Device_DORAST()
        {
            _isConfed = false;
        }

        /// <summary>
        /// Sets the type at construction; the subclasses below offer only parameterless
        /// constructors, so they cannot use this overload directly.
        /// </summary>
        public Device_DORAST(DeviceType devType)
        {
            _devType = devType;
            _isConfed = false;
        }
        [Property(false)]
        public virtual String DevName
        {
            // Computed on every read from the current type, so assigning DeviceType changes the
            // name at once; it throws whenever the type has no case in DeviceInfo.Name.
            get { return DeviceInfo.Name(_devType); }
        }
        [Property(false)]
        public Boolean IsConfed
        {
            get { return _isConfed; }
            set { _isConfed = value; }
        }
        [Property(false)]
        public int GMN
        {
            get { return _gmn; }
            set { _gmn = value; }
        }
        [Property(false)]
        public int EGN
        {
            // Changing EGN does not resize a list that already has entries, because the subclass
            // getters fill only while a list is empty. Example: a read with EGN=2 gives [0,0];
            // setting EGN to 4 afterwards leaves that list at two entries.
            get { return _egn; }
            set { _egn = value; }
        }
        [Property(false)]
        public DeviceType DeviceType
        {
            get { return _devType; }
            set { _devType = value; }
        }

        /// <summary>
        /// 创建此对象的一个浅表副本
        /// </summary>
       public Object Clone()
       {
           // MemberwiseClone is shallow. A cloned subclass shares its List<Double> objects with
           // the original, so editing an element in one shows in the other, while the double and
           // int fields are copied by value.
           return this.MemberwiseClone();
       }
    }
    #region 子类，分别为几个对象特殊的参数
    
    #region DORAST_APA

    /// <summary>
    /// Parameters for the APA model: twelve scalar doubles and the EGN-sized AFD list.
    /// </summary>
    public class Device_APA : Device_DORAST
    {
        private Double _ACV = 0;
        private Double _PF = 0;
        private Double _ACF = 0;
        private Double _AUF = 0;
        private Double _OT = 0;
        private List<Double> _AFD;// (egn)
        private Double _NFD = 0;
        private Double _CCT = 0;
        private Double _CD = 0;
        private Double _FCT = 0;
        private Double _CLT = 0;
        private Double _ST = 0;
        private Double _ACT = 0;
        public Device_APA()
            : base()
        {
            // AFD starts empty so its getter can size it once EGN is known; it has to be non-null
            // because the getter reads Count.
            this._AFD = new List<Double>();
        }

        public double ACV
        {
            get { return _ACV; }
            set { _ACV = value; }
        }

        public double PF
        {
            get { return _PF; }
            set { _PF = value; }
        }

        public double ACF
        {
            get { return _ACF; }
            set { _ACF = value; }
        }

        public double AUF
        {
            get { return _AUF; }
            set { _AUF = value; }
        }

        public double OT
        {
            get { return _OT; }
            set { _OT = value; }
        }

        public List<Double> AFD
        {
            get { 
                // Fills only when EGN is positive and the list is still empty. Example: EGN=3 with
                // an empty list gives [0,0,0], and later reads return that same list object. With
                // EGN at 0 or below, the empty list is returned unchanged. A list that already
                // holds entries is returned as it is, whatever its length.
                if (EGN > 0 && _AFD.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _AFD.Add(0);
                    }
                }
                return _AFD;
            }
            // Replaces the backing list by reference, so later changes the caller makes to that
            // list show here. A list set with items is not padded or trimmed to EGN. A null makes
            // the next get throw NullReferenceException when it reads Count.
            set { _AFD = value; }
        }

        public double NFD
        {
            get { return _NFD; }
            set { _NFD = value; }
        }

        public double CCT
        {
            get { return _CCT; }
            set { _CCT = value; }
        }

        public double CD
        {
            get { return _CD; }
            set { _CD = value; }
        }

        public double FCT
        {
            get { return _FCT; }
            set { _FCT = value; }
        }

        public double CLT
        {
            get { return _CLT; }
            set { _CLT = value; }
        }

        public double ST
        {
            get { return _ST; }
            set { _ST = value; }
        }

        public double ACT
        {
            get { return _ACT; }
            set { _ACT = value; }
        }
    }
    #endregion
    #region DORAST_BX1A
    /// <summary>
    /// Parameters for the BX1A model: four scalar doubles and the EGN-sized OAR list.
    /// </summary>
    public class Device_BX1A : Device_DORAST
    {
        private List<Double> _OAR;// (egn)
        private Double _BV = 0;
        private Double _BLF = 0;
        private Double _CMT = 0;
        private Double _DCT = 0;
        public Device_BX1A()
            : base()
        {
            // OAR is only created empty here, because EGN is still 0 at this point; the getter
            // sizes it on its first read after EGN is set.
            this._OAR = new List<Double>();
        }

        public double BV
        {
            get { return _BV; }
            set { _BV = value; }
        }

        public double BLF
        {
            get { return _BLF; }
            set { _BLF = value; }
        }

        public double CMT
        {
            get { return _CMT; }
            set { _CMT = value; }
        }

        public double DCT
        {
            get { return _DCT; }
            set { _DCT = value; }
        }

        public List<Double> OAR
        {
            get {
                // Reading OAR is what sizes it, not setting EGN. Zeros are appended only on a read
                // while EGN > 0 and the list is empty.
                if (EGN > 0 && _OAR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _OAR.Add(0);
                    }
                }
                return _OAR; 
            }
            set { _OAR = value; }
        }
    }
    #endregion
    #region DORAST_BX2A
    /// <summary>
    /// Parameters for the BX2A model. It has member names in common with Device_BX1A, such as BV,
    /// CMT and OAR, but it shares no base with that class other than Device_DORAST, so code must
    /// handle the two types separately.
    /// </summary>
    public class Device_BX2A : Device_DORAST
    {
        private List<Double> _OAR;// (egn)
        private Double _BV = 0;
        private Double _LTBF = 0;
        private Double _EF = 0;
        private Double _RF = 0;
        private Double _BTF = 0;
        private Double _CMT = 0;
        public Device_BX2A()
            : base()
        {
            // Starts OAR empty and non-null for the lazy getter below.
            this._OAR = new List<Double>();
        }

        public double BV
        {
            get { return _BV; }
            set { _BV = value; }
        }

        public double LTBF
        {
            get { return _LTBF; }
            set { _LTBF = value; }
        }

        public double CMT
        {
            get { return _CMT; }
            set { _CMT = value; }
        }

        public double EF
        {
            get { return _EF; }
            set { _EF = value; }
        }

        public double BTF
        {
            get { return _BTF; }
            set { _BTF = value; }
        }

        public double RF
        {
            get { return _RF; }
            set { _RF = value; }
        }

        public List<Double> OAR
        {
            get {
                // Example: EGN=2 on a new object gives [0,0] on first read. Writing OAR[1]=5 then
                // persists, because the next read returns the same list, which is no longer empty.
                if (EGN > 0 && _OAR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _OAR.Add(0);
                    }
                }
                return _OAR; 
            }
            set { _OAR = value; }
        }
    }
    #endregion

    #region DORAST_FPA
    
    /// <summary>
    /// Parameters for the FPA model: many scalar doubles and the EGN-sized FFD list.
    /// </summary>
    public class Device_FPA : Device_DORAST
    {
        private Double _FCV = 0 ;
        private Double _FPF = 0;
        private Double _FCF = 0;
        private Double _FUF = 0;
        private Double _PFT = 0;
        private Double _DT = 0;
        private Double _FAT = 0;
        private Double _TP = 0;
        private List<Double> _FFD;// (egn)
        private Double _GUN = 0;
        private Double _FFN = 0;
        private Double _CSA = 0;
        private Double _UC = 0;
        private Double _SCT = 0;
        private Double _MD = 0;
        private int _MTU = 0;
        private Double _MCC = 0;
        public Device_FPA()
            : base()
        {
            // FFD starts empty and is sized by its getter, not by the constructor.
            this._FFD = new List<Double>();
        }

        public List<Double> FFD
        {
            get
            {
                // Reading FFD while EGN is 0 returns the list still empty. A later read, after EGN
                // is made positive, still fills it, because the list stays empty until then.
                if (EGN > 0 && _FFD.Count == 0)
                {
                    for (int i = 0; i < EGN; i++)
                    {
                        _FFD.Add(0);
                    }
                }
                return _FFD;
            }
            set { _FFD = value; }
        }

        public double FCV
        {
            get { return _FCV; }
            set { _FCV = value; }
        }

        public double FPF
        {
            get { return _FPF; }
            set { _FPF = value; }
        }

        public double FCF
        {
            get { return _FCF; }
            set { _FCF = value; }
        }

        public double FUF
        {
            get { return _FUF; }
            set { _FUF = value; }
        }

        public double PFT
        {
            get { return _PFT; }
            set { _PFT = value; }
        }

        public double DT
        {
            get { return _DT; }
            set { _DT = value; }
        }

        public double FAT
        {
            get { return _FAT; }
            set { _FAT = value; }
        }

        public double TP
        {
            get { return _TP; }
            set { _TP = value; }
        }

        public double GUN
        {
            get { return _GUN; }
            set { _GUN = value; }
        }

        public double FFN
        {
            get { return _FFN; }
            set { _FFN = value; }
        }

        public double CSA
        {
            get { return _CSA; }
            set { _CSA = value; }
        }

        public double UC
        {
            get { return _UC; }
            set { _UC = value; }
        }

        public double SCT
        {
            get { return _SCT; }
            set { _SCT = value; }
        }

        public double MD
        {
            get { return _MD; }
            set { _MD = value; }
        }

        public double MCC
        {
            get { return _MCC; }
            set { _MCC = value; }
        }
    }

    #endregion

    #region DORAST_GPFB
    
    /// <summary>
    /// Parameters for the GPFB model: five scalar doubles and no EGN-sized list, so EGN has no
    /// effect on its contents.
    /// </summary>
    public class Device_GPFB : Device_DORAST
    {
        private Double _TAF = 0;
        private Double _GFV = 0;
        private Double _GIF = 0;
        private Double _SRK = 0;
        private Double _SRX = 0;
        public Device_GPFB()
            : base()
        {
            
        }

        public double TAF
        {
            get { return _TAF; }
            set { _TAF = value; }
        }

        public double GFV
        {
            get { return _GFV; }
            set { _GFV = value; }
        }

        public double GIF
        {
            get { return _GIF; }
            set { _GIF = value; }
        }

        public double SRK
        {
            get { return _SRK; }
            set { _SRK = value; }
        }

        public double SRX
        {
            get { return _SRX; }
            set { _SRX = value; }
        }
    }

    #endregion

    #region DORAST_RS2D
    /// <summary>
    /// Parameters for the RS2D model: sixteen scalar doubles, each starting at 0, with no EGN-sized
    /// list.
    /// </summary>
    public class Device_RS2D : Device_DORAST
    {
        private Double _BV = 0;
        private Double _BF = 0;
        private Double _VF = 0;
        private Double _FF = 0;
        private Double _SFA = 0;
        private Double _IPR = 0;
        private Double _LDR = 0;
        private Double _CDR = 0;
        private Double _STL = 0;
        private Double _VMI = 0;
        private Double _VOI = 0;
        private Double _RAI = 0;
        private Double _RVI = 0;
        private Double _EAI = 0;
        private Double _EMI = 0;
        private Double _EOI = 0;
        public Device_RS2D()
            : base()
        {
           
        }

        public double BV
        {
            get { return _BV; }
            set { _BV = value; }
        }

        public double BF
        {
            get { return _BF; }
            set { _BF = value; }
        }

        public double VF
        {
            get { return _VF; }
            set { _VF = value; }
        }

        public double FF
        {
            get { return _FF; }
            set { _FF = value; }
        }

        public double SFA
        {
            get { return _SFA; }
            set { _SFA = value; }
        }

        public double IPR
        {
            get { return _IPR; }
            set { _IPR = value; }
        }

        public double LDR
        {
            get { return _LDR; }
            set { _LDR = value; }
        }

        public double CDR
        {
            get { return _CDR; }
            set { _CDR = value; }
        }

        public double STL
        {
            get { return _STL; }
            set { _STL = value; }
        }

        public double VMI
        {
            get { return _VMI; }
            set { _VMI = value; }
        }

        public double VOI
        {
            get { return _VOI; }
            set { _VOI = value; }
        }

        public double RAI
        {
            get { return _RAI; }
            set { _RAI = value; }
        }

        public double RVI
        {
            get { return _RVI; }
            set { _RVI = value; }
        }

        public double EAI
        {
            get { return _EAI; }
            set { _EAI = value; }
        }

        public double EMI
        {
            get { return _EMI; }
            set { _EMI = value; }
        }

        public double EOI
        {
            get { return _EOI; }
            set { _EOI = value; }
        }
    }
    #endregion

    #region DORAST_SCS1A
    /// <summary>
    /// Parameters for the SCS1A model: eight scalar doubles and four EGN-sized lists, BWR, LSR, BDD
    /// and CDD. Each list is filled independently on its own first read.
    /// </summary>
    public class Device_SCS1A : Device_DORAST
    {
        private Double _SGWM = 0;
        private Double _TSF = 0;
        private Double _PTSLF = 0;
        private Double _BDF = 0;
        private Double _CDF = 0;
        private Double _PCD = 0;
        private Double _CMT = 0;
        private Double _DCT = 0;
        private List<Double> _BWR;// (egn)
        private List<Double> _LSR;//(egn)
        private List<Double> _BDD;//  (egn)
        private List<Double> _CDD;//  (egn)
        public Device_SCS1A()
            : base()
        {
            // All four lists start empty and non-null; each getter sizes only its own list.
            this._BWR = new List<Double>();
            this._LSR = new List<Double>();
            this._BDD = new List<Double>();
            this._CDD = new List<Double>();
        }

        public double SGWM
        {
            get { return _SGWM; }
            set { _SGWM = value; }
        }

        public double TSF
        {
            get { return _TSF; }
            set { _TSF = value; }
        }

        public double PTSLF
        {
            get { return _PTSLF; }
            set { _PTSLF = value; }
        }

        public double BDF
        {
            get { return _BDF; }
            set { _BDF = value; }
        }

        public double CDF
        {
            get { return _CDF; }
            set { _CDF = value; }
        }

        public double PCD
        {
            get { return _PCD; }
            set { _PCD = value; }
        }

        public double DCT
        {
            get { return _DCT; }
            set { _DCT = value; }
        }

        public double CMT
        {
            get { return _CMT; }
            set { _CMT = value; }
        }

        public List<Double> BWR
        {
            get {
                // Example: with EGN=4, reading BWR gives four zeros, while LSR, BDD and CDD stay
                // empty until each of them is read.
                if (EGN > 0 && _BWR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _BWR.Add(0);
                    }
                }
                return _BWR; 
            }
            // A list whose count differs from EGN is kept as given; nothing here checks its length
            // against EGN.
            set { _BWR = value; }
        }

        public List<Double> LSR
        {
            get {
                // Same fill rule as BWR: zeros are added only while EGN > 0 and LSR is empty.
                if (EGN > 0 && _LSR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _LSR.Add(0);
                    }
                }
                return _LSR; 
            }
            set { _LSR = value; }
        }

        public List<Double> BDD
        {
            get {
                // BDD gets its own EGN zeros on its first qualifying read, separately from the
                // other three lists.
                if (EGN > 0 && _BDD.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _BDD.Add(0);
                    }
                }
                return _BDD; 
            }
            set { _BDD = value; }
        }

        public List<Double> CDD
        {
            get {
                // Once CDD has entries, this branch is skipped on every later read, even if EGN
                // changes.
                if (EGN > 0 && _CDD.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _CDD.Add(0);
                    }
                }
                return _CDD; 
            }
            set { _CDD = value; }
        }
    }
    #endregion

    #region DORAST_TK1A
    /// <summary>
    /// Parameters for the TK1A model: four scalar doubles and the EGN-sized DCR list. Device_TK1C
    /// has the same members.
    /// </summary>
    public class Device_TK1A : Device_DORAST
    {
        private List<Double> _DCR;//(egn)
        private Double _FI = 0;
        private Double _CF = 0;
        private Double _CMT = 0;
        private Double _DCT = 0;
        public Device_TK1A()
            : base()
        {
            // DCR starts empty; its getter gives it EGN zeros later.
            this._DCR = new List<Double>();
        }

        public double FI
        {
            get { return _FI; }
            set { _FI = value; }
        }

        public double CF
        {
            get { return _CF; }
            set { _CF = value; }
        }

        public double CMT
        {
            get { return _CMT; }
            set { _CMT = value; }
        }

        public double DCT
        {
            get { return _DCT; }
            set { _DCT = value; }
        }

        public List<Double> DCR
        {
            get {
                // Example: EGN=1 gives DCR as [0] on first read; with EGN=0 it stays empty.
                if (EGN > 0 && _DCR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _DCR.Add(0);
                    }
                }
                return _DCR; 
            }
            set { _DCR = value; }
        }
    }
    #endregion

    #region DORAST_TK2A
    /// <summary>
    /// Parameters for the TK2A model: five scalar doubles and two EGN-sized lists, PDR and SDR.
    /// Device_TK2C has the same members.
    /// </summary>
    public class Device_TK2A : Device_DORAST
    {
        private List<Double> _PDR;//(egn)
        private Double _TV = 0;
        private Double _FI = 0;
        private Double _RF = 0;
        private Double _RIF = 0;
        private Double _CMT = 0;
        private Double _DCT = 0;
        private List<Double> _SDR;//(egn)
        public Device_TK2A()
            : base()
        {
            // Both lists start empty and are sized separately by their getters.
            this._PDR = new List<Double>();
            this._SDR = new List<Double>();
        }

        public double TV
        {
            get { return _TV; }
            set { _TV = value; }
        }

        public double FI
        {
            get { return _FI; }
            set { _FI = value; }
        }

        public double RF
        {
            get { return _RF; }
            set { _RF = value; }
        }

        public double RIF
        {
            get { return _RIF; }
            set { _RIF = value; }
        }

        public double CMT
        {
            get { return _CMT; }
            set { _CMT = value; }
        }

        public double DCT
        {
            get { return _DCT; }
            set { _DCT = value; }
        }

        public List<Double> PDR
        {
            get {
                // PDR fills on its own first read while EGN > 0; reading it leaves SDR untouched.
                if (EGN > 0 && _PDR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _PDR.Add(0);
                    }
                }
                return _PDR; 
            }
            set { _PDR = value; }
        }

        public List<Double> SDR
        {
            get {
                // SDR follows the same rule. After both are read with the same EGN they have equal
                // lengths, unless one was replaced through a setter.
                if (EGN > 0 && _SDR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _SDR.Add(0);
                    }
                }
                return _SDR; 
            }
            set { _SDR = value; }
        }
    }
    #endregion

    #region DORAST_TK3C
    /// <summary>
    /// Parameters for the TK3C model: five scalar doubles with no EGN-sized list.
    /// </summary>
    public class Device_TK3C : Device_DORAST
    {
        private Double _DV = 0;
        private Double _DIT = 0;
        private Double _DN = 0;
        private Double _CF = 0;
        private Double _CMT = 0;
        public Device_TK3C()
            : base()
        {
        }

        public double DV
        {
            get { return _DV; }
            set { _DV = value; }
        }

        public double DIT
        {
            get { return _DIT; }
            set { _DIT = value; }
        }

        public double CMT
        {
            get { return _CMT; }
            set { _CMT = value; }
        }

        public double DN
        {
            get { return _DN; }
            set { _DN = value; }
        }

        public double CF
        {
            get { return _CF; }
            set { _CF = value; }
        }
    }
    #endregion

    #region DORAST_TK4B
    /// <summary>
    /// Parameters for the TK4B model: nine scalar doubles and three EGN-sized lists, TPDR, TDDR and
    /// TDPR.
    /// </summary>
    public class Device_TK4B : Device_DORAST
    {
        private List<Double> _TPDR;//(egn)
        private Double _TDPV = 0;
        private Double _TDPF = 0;
        private Double _TDFF = 0;
        private Double _TPCT = 0;
        private Double _TDV = 0;
        private Double _TDIF = 0;
        private Double _TDRF = 0;
        private Double _TFF = 0;
        private Double _TDCT = 0;
        private List<Double> _TDDR;//(egn)
        private List<Double> _TDPR;//(egn)
        public Device_TK4B()
            : base()
        {
            // Each of the three lists starts empty and non-null; each is sized only by its own
            // getter.
            this._TPDR = new List<Double>();
            this._TDPR = new List<Double>();
            this._TDDR = new List<Double>();
        }

        public double TDPV
        {
            get { return _TDPV; }
            set { _TDPV = value; }
        }

        public double TDPF
        {
            get { return _TDPF; }
            set { _TDPF = value; }
        }

        public double TDFF
        {
            get { return _TDFF; }
            set { _TDFF = value; }
        }

        public double TPCT
        {
            get { return _TPCT; }
            set { _TPCT = value; }
        }

        public double TDV
        {
            get { return _TDV; }
            set { _TDV = value; }
        }

        public double TDIF
        {
            get { return _TDIF; }
            set { _TDIF = value; }
        }

        public double TDRF
        {
            get { return _TDRF; }
            set { _TDRF = value; }
        }

        public double TFF
        {
            get { return _TFF; }
            set { _TFF = value; }
        }

        public double TDCT
        {
            get { return _TDCT; }
            set { _TDCT = value; }
        }

        public List<Double> TPDR
        {
            get {
                // Example: with EGN=3, the first read of TPDR gives [0,0,0]; TDDR and TDPR remain
                // empty until they are read.
                if (EGN > 0 && _TPDR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _TPDR.Add(0);
                    }
                }
                return _TPDR; 
            }
            set { _TPDR = value; }
        }

        public List<Double> TDDR
        {
            get {
                // TDDR is filled under the same condition: EGN positive and the list empty.
                if (EGN > 0 && _TDDR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _TDDR.Add(0);
                    }
                }
                return _TDDR; 
            }
            set { _TDDR = value; }
        }

        public List<Double> TDPR
        {
            get {
                // TDPR keeps whatever length it reaches on its first qualifying read; later
                // changes to EGN do not resize it.
                if (EGN > 0 && _TDPR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _TDPR.Add(0);
                    }
                }
                return _TDPR; 
            }
            set { _TDPR = value; }
        }
    }
    #endregion

    #region DORAST_WPF1B
    /// <summary>
    /// Parameters for the WPF1B model: four scalar doubles and the EGN-sized OCR list.
    /// </summary>
    public class Device_WPF1B : Device_DORAST
    {
        private List<Double> _OCR;//(egn)
        private Double _WPF = 0;
        private Double _OCT = 0;
        private Double _ODT = 0;
        private Double _SSA = 0;
        public Device_WPF1B()
            : base()
        {
            // OCR starts empty so its getter can size it from EGN.
            this._OCR = new List<Double>();
        }

        public double WPF
        {
            get { return _WPF; }
            set { _WPF = value; }
        }

        public double OCT
        {
            get { return _OCT; }
            set { _OCT = value; }
        }

        public double ODT
        {
            get { return _ODT; }
            set { _ODT = value; }
        }

        public double SSA
        {
            get { return _SSA; }
            set { _SSA = value; }
        }

        public List<Double> OCR
        {
            get {
                // OCR gets EGN zeros only when it is read while empty and EGN is positive;
                // otherwise the list is returned unchanged.
                if (EGN > 0 && _OCR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _OCR.Add(0);
                    }
                }
                return _OCR; 
            }
            set { _OCR = value; }
        }
    }
    #endregion

    #region DORAST_WPF2B
    /// <summary>
    /// Parameters for the WPF2B model: nine scalar doubles, including WBPR, and the EGN-sized WBDR
    /// list.
    /// </summary>
    public class Device_WPF2B : Device_DORAST
    {
        private Double _WBPV = 0;
        private Double _WBOF = 0;
        private Double _WBTF = 0;
        private Double _WBPT = 0;
        private Double _WBPF = 0;
        private Double _WBST = 0;
        private Double _WBCT = 0;
        private Double _WBDT = 0;
        /// <summary>
        /// _WBPR has no initializer, but as a double field it still starts at 0, like the fields
        /// above it.
        /// </summary>
        private Double _WBPR;
        private List<Double> _WBDR;//(egn)
        public Device_WPF2B()
            : base()
        {
            // WBDR starts empty and is sized by its getter.
            this._WBDR = new List<Double>();
        }

        public double WBPV
        {
            get { return _WBPV; }
            set { _WBPV = value; }
        }

        public double WBOF
        {
            get { return _WBOF; }
            set { _WBOF = value; }
        }

        public double WBTF
        {
            get { return _WBTF; }
            set { _WBTF = value; }
        }

        public double WBPT
        {
            get { return _WBPT; }
            set { _WBPT = value; }
        }

        public double WBPF
        {
            get { return _WBPF; }
            set { _WBPF = value; }
        }

        public double WBST
        {
            get { return _WBST; }
            set { _WBST = value; }
        }

        public double WBCT
        {
            get { return _WBCT; }
            set { _WBCT = value; }
        }

        public double WBDT
        {
            get { return _WBDT; }
            set { _WBDT = value; }
        }

        public double WBPR
        {
            get { return _WBPR; }
            set { _WBPR = value; }
        }

        public List<Double> WBDR
        {
            get {
                // Example: EGN=2 gives [0,0] on the first read. A list assigned through the setter
                // that already has entries is returned unchanged.
                if (EGN > 0 && _WBDR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _WBDR.Add(0);
                    }
                }
                return _WBDR; 
            }
            set { _WBDR = value; }
        }
    }
    #endregion
    #endregion
    /// <summary>
    /// 纪录dorast数据的表格外包数据
    /// </summary>
    public class DorastInfo
    {
        /// <summary>
        /// Gmn and Egn are kept beside the device list, but nothing in this class copies them into
        /// each device's GMN or EGN. Each device's lists are therefore sized from that device's own
        /// EGN.
        /// </summary>
        private int _gmn =0;//=列数
        private int _egn = 0;//行数
        /// <summary>
        /// _date, _name and _describution start null, unlike _unit, which starts as an empty
        /// string.
        /// </summary>
        private string _date;//时间
        private string _name;//数据库名
        private string _describution;
        /// <summary>
        /// Starts as an empty list, so devices can be added without setup. It can hold any
        /// Device_DORAST subclass, and callers tell them apart by runtime type or DeviceType.
        /// </summary>
        private List<Device_DORAST> _deviceList = new List<Device_DORAST>();
        private string _unit = "";

        /// <summary>
        /// The three option objects start null, and nothing in this class creates them, so readers
        /// must allow for null until they are assigned.
        /// </summary>
        private GALNONIA.input.DORAST.view.inp.OptMode _optMode;//计算方式及参数
        private GALNONIA.input.DORAST.view.inp.SourceItem _sourceItem;//解析选项
        private GALNONIA.input.DORAST.view.inp.DataBase _dataBase;//用到的数据库内容及计算方式

        /// <summary>
        /// Starts empty and is replaced by reference through its setter.
        /// </summary>
        private List<common.info.NuclideInfo> _dorast_nuclideInfo = new List<common.info.NuclideInfo>();
        public DorastInfo()
        {
        }

        #region 值域

        public String Date
        {
            get { return _date; }
            set { _date = value; }

        }

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public String Describution
        {
            get { return _describution; }
            set { _describution = value; }
        }

        public view.inp.OptMode OptMode
        {
            get { return _optMode; }
            set { _optMode = value; }
        }

        public view.inp.SourceItem SourceItem
        {
            get { return _sourceItem; }
            set { _sourceItem = value; }
        }

        public view.inp.DataBase DataBase
        {
            get { return _dataBase; }
            set { _dataBase = value; }
        }

        public int Gmn
        {
            get { return _gmn; }
            set { _gmn = value; }
        }

        public int Egn
        {
            get { return _egn; }
            set { _egn = value; }
        }

        public List<Device_DORAST> DeviceList
        {
            // Returns the live list, not a copy, so callers' additions and removals change this
            // object's contents directly.
            get { return _deviceList; }
            set { _deviceList = value; }
        }

        public string unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public List<common.info.NuclideInfo> Dorast_nuclideInfo
        {
            get { return _dorast_nuclideInfo; }
            set { _dorast_nuclideInfo = value; }
        }
        #endregion

    }
    #region DORAST_SCS2A
    /// <summary>
    /// Parameters for the SCS2A model. It has the same members and list rules as Device_SCS1A but
    /// is a distinct type, so only the runtime type or DeviceType tells the two apart.
    /// </summary>
    public class Device_SCS2A : Device_DORAST
    {
        private Double _SGWM = 0;
        private Double _TSF = 0;
        private Double _PTSLF = 0;
        private Double _BDF = 0;
        private Double _CDF = 0;
        private Double _PCD = 0;
        private Double _CMT = 0;
        private Double _DCT = 0;
        private List<Double> _BWR;// (egn)
        private List<Double> _LSR;//(egn)
        private List<Double> _BDD;//  (egn)
        private List<Double> _CDD;//  (egn)
        public Device_SCS2A()
            : base()
        {
            // The four lists start empty and non-null, because each getter reads Count.
            this._BWR = new List<Double>();
            this._LSR = new List<Double>();
            this._BDD = new List<Double>();
            this._CDD = new List<Double>();
        }

        public double SGWM
        {
            get { return _SGWM; }
            set { _SGWM = value; }
        }

        public double TSF
        {
            get { return _TSF; }
            set { _TSF = value; }
        }

        public double PTSLF
        {
            get { return _PTSLF; }
            set { _PTSLF = value; }
        }

        public double BDF
        {
            get { return _BDF; }
            set { _BDF = value; }
        }

        public double CDF
        {
            get { return _CDF; }
            set { _CDF = value; }
        }

        public double PCD
        {
            get { return _PCD; }
            set { _PCD = value; }
        }

        public double DCT
        {
            get { return _DCT; }
            set { _DCT = value; }
        }

        public double CMT
        {
            get { return _CMT; }
            set { _CMT = value; }
        }

        public List<Double> BWR
        {
            get {
                // With EGN=3, the first read of BWR gives three zeros; the other three lists are
                // unaffected.
                if (EGN > 0 && _BWR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _BWR.Add(0);
                    }
                }
                return _BWR; 
            }
            set { _BWR = value; }
        }

        public List<Double> LSR
        {
            get {
                // LSR is filled only on a read while EGN > 0 and the list is empty.
                if (EGN > 0 && _LSR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _LSR.Add(0);
                    }
                }
                return _LSR; 
            }
            set { _LSR = value; }
        }

        public List<Double> BDD
        {
            get {
                // BDD, once filled, keeps its length even if EGN is changed later.
                if (EGN > 0 && _BDD.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _BDD.Add(0);
                    }
                }
                return _BDD; 
            }
            set { _BDD = value; }
        }

        public List<Double> CDD
        {
            get {
                // CDD follows the same rule. A list assigned through the setter with entries is
                // returned as it is.
                if (EGN > 0 && _CDD.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _CDD.Add(0);
                    }
                }
                return _CDD; 
            }
            set { _CDD = value; }
        }
    }
    #endregion

    #region DORAST_TK1C
    /// <summary>
    /// Parameters for the TK1C model: the same four scalar doubles and EGN-sized DCR list as
    /// Device_TK1A, in a separate type.
    /// </summary>
    public class Device_TK1C : Device_DORAST
    {
        private List<Double> _DCR;//(egn)
        private Double _FI = 0;
        private Double _CF = 0;
        private Double _CMT = 0;
        private Double _DCT = 0;
        public Device_TK1C()
            : base()
        {
            // DCR starts empty and non-null for the lazy getter.
            this._DCR = new List<Double>();
        }

        public double FI
        {
            get { return _FI; }
            set { _FI = value; }
        }

        public double CF
        {
            get { return _CF; }
            set { _CF = value; }
        }

        public double CMT
        {
            get { return _CMT; }
            set { _CMT = value; }
        }

        public double DCT
        {
            get { return _DCT; }
            set { _DCT = value; }
        }

        public List<Double> DCR
        {
            get {
                // Example: EGN=2 gives DCR as [0,0] on first read; later reads return that same
                // list.
                if (EGN > 0 && _DCR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _DCR.Add(0);
                    }
                }
                return _DCR; 
            }
            set { _DCR = value; }
        }
    }
    #endregion

    #region DORAST_TK2C
    /// <summary>
    /// Parameters for the TK2C model: the same scalar doubles and the PDR and SDR lists as
    /// Device_TK2A, in a separate type.
    /// </summary>
    public class Device_TK2C : Device_DORAST
    {
        private List<Double> _PDR;//(egn)
        private Double _TV = 0;
        private Double _FI = 0;
        private Double _RF = 0;
        private Double _RIF = 0;
        private Double _CMT = 0;
        private Double _DCT = 0;
        private List<Double> _SDR;//(egn)
        public Device_TK2C()
            : base()
        {
            // Both lists start empty; each is sized by its own getter.
            this._PDR = new List<Double>();
            this._SDR = new List<Double>();
        }

        public double TV
        {
            get { return _TV; }
            set { _TV = value; }
        }

        public double FI
        {
            get { return _FI; }
            set { _FI = value; }
        }

        public double RF
        {
            get { return _RF; }
            set { _RF = value; }
        }

        public double RIF
        {
            get { return _RIF; }
            set { _RIF = value; }
        }

        public double CMT
        {
            get { return _CMT; }
            set { _CMT = value; }
        }

        public double DCT
        {
            get { return _DCT; }
            set { _DCT = value; }
        }

        public List<Double> PDR
        {
            get {
                // PDR is filled with EGN zeros on its first read while EGN > 0 and it is empty.
                if (EGN > 0 && _PDR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _PDR.Add(0);
                    }
                }
                return _PDR; 
            }
            set { _PDR = value; }
        }

        public List<Double> SDR
        {
            get {
                // SDR is sized separately from PDR; reading one does not fill the other.
                if (EGN > 0 && _SDR.Count == 0) {
                    for (int i = 0; i < EGN; i++) {
                        _SDR.Add(0);
                    }
                }
                return _SDR; 
            }
            set { _SDR = value; }
        }
    }
    #endregion
}
