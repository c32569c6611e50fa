/*
 * A user control for one module with a switch button, a name label and an info button. SwitchedOn
 * keeps the switch image in step with its value, a switch click flips it unless LockModule is set,
 * and the info button shows InfoMsg only when that text is not empty. BitID is only stored and
 * returned here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanroRix
{
    internal partial class ModuleSwitcher : UserControl
    {
        string _infoMsg = string.Empty;
        string _bitID = string.Empty;
        /// <summary>
        /// Starts true, so the constructor's ChangeSwitchImage call replaces the designer's off
        /// icon with the on icon.
        /// </summary>
        bool _switchedOn = true;
        bool _lockModule = false;

        public string BitID
        {
            get
            {
                return _bitID;
            }
            set
            {
                _bitID = value;
            }
        }

        public string NameOfModule
        {
            get
            {
                return lblNaziv.Text;
            }

            set
            {
                lblNaziv.Text = value;
                // Refresh repaints the label at once instead of waiting for the next paint
                // message.
                lblNaziv.Refresh();
            }
        }

        public string InfoMsg
        {
            set
            {
                _infoMsg = value;
            }
            get
            {
                return _infoMsg;
            }
        }

        public bool SwitchedOn
        {
            get
            {
                return _switchedOn;
            }

            // Setting the value redraws the image even when it has not changed.
            set
            {
                _switchedOn = value;
                ChangeSwitchImage();
            }
        }

        public bool LockModule
        {
            get
            {
                return _lockModule;
            }

            set
            {
                _lockModule = value;
            }
        }
        void ChangeSwitchImage()
        {
            if (_switchedOn)
            {
                btnSwitch.Image = LanroRix.Properties.Resources.switch_on_icon;
            }
            else btnSwitch.Image = LanroRix.Properties.Resources.switch_off_icon;
        }

        public ModuleSwitcher()
        {
            InitializeComponent();
            ChangeSwitchImage();
        }

        private void ModuleSwitcher_Load(object sender, EventArgs e)
        {

        }

        private void lblNaziv_Click(object sender, EventArgs e)
        {

        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            if (_infoMsg != string.Empty)
            {
                MessageBox.Show(_infoMsg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void btnSwitch_Click(object sender, EventArgs e)
        {
            // While locked, clicks leave the state and image unchanged; setting SwitchedOn from
            // code still works.
            if (!LockModule)
            {
                SwitchedOn = !SwitchedOn;
            }
        }
    }
}
