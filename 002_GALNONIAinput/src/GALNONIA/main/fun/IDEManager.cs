/*
 * Holds one shared reference to the project tree view and the back, next and finish buttons, so
 * other code can switch the wizard buttons on and off without holding the form. Init fills the
 * holder and GetInstance returns it.
 */
using System.Windows.Forms;


namespace GALNONIA.main.fun
{
    public class IDEManager
    {
        private static IDEManager _IDEManager;

        private TreeView _treeViewProj;
        private Button _button_next;
        private Button _button_back;
        private Button _button_finish;

        /// <summary>
        /// Replaces any earlier instance. The buttons are passed by ref, but only their current
        /// references are stored.
        /// </summary>
        public static void Init(TreeView treeViewProj,  ref Button button_next,ref Button button_back,ref Button button_finish)
        {
            _IDEManager = new IDEManager();
            _IDEManager._treeViewProj = treeViewProj;
            _IDEManager._button_next = button_next;
            _IDEManager._button_back = button_back;
            _IDEManager._button_finish = button_finish;
        }

        /// <summary>
        /// Creates an empty instance if Init has not run. Its button fields are then null, so the
        /// button setters throw NullReferenceException.
        /// </summary>
        public static IDEManager GetInstance()
        {
            if (_IDEManager == null)
            {
                _IDEManager = new IDEManager();
            }
            return _IDEManager;
        }

        public TreeView TreeViewProj
        {
            get { return _treeViewProj; }
        }

        public void OptButton_disable()
        {
            Button_back_enable = false;
            Button_next_enable = false;
            Button_finish_enable = false;
        }

        public bool Button_next_enable
        {
            set { _button_next.Enabled = value; }
        }

        public bool Button_back_enable
        {
            set { _button_back.Enabled = value; }
        }

        public bool Button_finish_enable
        {
            set { _button_finish.Enabled = value; }
        }
    }
}
