/*
 * Base class for a calculation's panel set: input pages, output panels, chart, picture and run
 * panel, with wizard-style paging over the input pages. The constructor stores the project and
 * program info, then calls the virtual Load methods that subclasses override to fill the panels,
 * and creates the RunPanel last. Active moves between input pages, loads the input file on the
 * first step forward, and sets the back and next buttons of the shared IDEManager instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.view;
using GALNONIA.main.info;
using GALNONIA.main.fun;

namespace GALNONIA.input.common.fun
{
    public class CalcPanelManager
    {

        protected List<InpPanel> _inpPanelList;

        protected RunPanel _runPanel;

        protected List<OutPanel> _outPanelList;

        protected ChartPanel _chartPanel;

        protected PicturePanel _picturePanel;

        protected IDEManager _IDEManager;

        protected CalcProgramInfo _calcPramInfo;

        protected ProjectInfo _projectInfo;

        /// <summary>
        /// Position of the current page in the input panel list; starts at 0.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Set to true in the constructor; the other flags start false.
        /// </summary>
        public bool IsFileInp { get; set; }

        public bool IsUserInp { get; set; }

        public bool IsStand { get; set; }

        public bool IsActuality { get; set; }

        public bool IsGas { get; set; }

        public bool IsLiq { get; set; }

        public bool IsGasModel { get; set; }

        public bool IsLiqModel { get; set; }

        public CalcPanelManager(ProjectInfo projectInfo, CalcProgramInfo calcPramInfo)
        {
            _projectInfo = projectInfo;
            _calcPramInfo = calcPramInfo;
            _IDEManager = IDEManager.GetInstance();

            Index = 0;
            _inpPanelList = new List<InpPanel>();
            _outPanelList = new List<OutPanel>();
            IsFileInp = true;

            // These virtual calls run before any subclass constructor body, so overrides must not
            // depend on fields that the subclass constructor sets.
            LoadInpPanel();
            LoadInpOutPanel();
            LoadChartPanel();
            LoadPicturePanel();
            // Created after the load methods, so it receives the manager once the overrides have
            // run.
            _runPanel = new RunPanel(this);
        }

        public virtual void LoadInpPanel()
        {
            
        }

        public virtual void LoadInpOutPanel()
        {
            
        }

        public virtual void LoadChartPanel()
        {
            
        }

        public virtual void LoadPicturePanel()
        {
            
        }

        protected virtual void LoadInpFile()
        {
           
        }
       

        public  void Active(int index)
        {
            // Input is loaded only when moving forward onto page 1, as from 0 to 1. Going back to
            // 1, or jumping from 0 to 2, does not call LoadInpFile.
            if (index > Index)
            {
                if (index == 1)
                {
                    LoadInpFile();
                }
            }

            Index = index;

            // index must be a valid position in the input panel list, or this indexer throws.
            InpPanel myPanel = _inpPanelList[Index];
            myPanel.Active();
           
            myPanel.BringToFront();

            // The first page disables Back and the last page disables Next. With a single panel,
            // page 0 takes this first branch, so Next stays enabled.
            if (Index == 0)
            {
                TextBox txtbox = new TextBox();
                foreach (CalcUnitInfo calcUnitInfo in _calcPramInfo.CalcUnitInfos)
                {
                }
                _IDEManager.Button_back_enable = false;
                _IDEManager.Button_next_enable = true;
            }
            else if (Index == _inpPanelList.Count - 1)
            {
                _IDEManager.Button_back_enable = true;
                _IDEManager.Button_next_enable = false;
            }
            else
            {
                _IDEManager.Button_back_enable = true;
                _IDEManager.Button_next_enable = true;
            }
        }

        public virtual void CheckCalcPramInfo()
        {
            
        }

        public virtual void SaveInpFile()
        {
            
        }

        public List<InpPanel> InpPanelList
        {
            get
            {
                return _inpPanelList;
            }
        }

        public List<OutPanel> OutPanelList
        {
            get
            {
                return _outPanelList;
            }
        }


        public RunPanel RunPanel
        {
            get
            {
                return _runPanel;
            }
        }

        public ChartPanel ChartPanel
        {
            get
            {
                return _chartPanel;
            }
        }

        public PicturePanel PicturePanel
        {
            get
            {
                return _picturePanel;
            }
        }

        public ProjectInfo ProjectInfo
        {
            get
            {
                return _projectInfo;
            }
        }

        public CalcProgramInfo CalcProgramInfo
        {
            get
            {
                return _calcPramInfo;
            }
        }
    }
}
