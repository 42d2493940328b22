/*
 * Extends Device_DORAST with four numeric device parameters and one list, all exposed as plain
 * get/set properties. The OCR getter pads an empty list with EGN zeros, so a reader sees one entry
 * per EGN before any values are assigned.
 */
using System.Collections.Generic;

namespace GALNONIA.input.DORAST.info
{
    /// <summary>
    /// vtcb器件参数
    /// </summary>
    public class Device_VTCB : Device_DORAST
    {
        #region Fields

        private List<double> _OCR;//谐振频率比
        private double _WPF = 0;//初级场半高宽
        private double _SSA = 0;//次级轴角
        private double _OCT = 0;//腔体归一化周长
        private double _ODT = 0;//单个腔体归一化直径

        #endregion Fields

        #region Constructors

        public Device_VTCB()
            : base()
        {
            _OCR = new List<double>();
        }

        #endregion Constructors

        #region Properties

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

        public List<double> OCR
        {
            get
            {
                // Padding happens only while the list is empty; with EGN = 3 and an empty list the
                // getter returns [0, 0, 0], while a non-empty list is returned as it is even if
                // its count differs from EGN.
                if (EGN > 0 && _OCR.Count == 0)
                {
                    for (int i = 0; i < EGN; i++)
                    {
                        _OCR.Add(0);
                    }
                }
                return _OCR;
            }
            set { _OCR = value; }
        }

        #endregion Properties
    }
}
